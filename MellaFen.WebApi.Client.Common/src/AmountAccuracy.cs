/*
 * Names two amount precisions, each carrying a Description string that matches its numeric value,
 * 2 or 3.
 */
namespace MellaFen.WebApi.Client.Common
{
    public enum AmountAccuracy : byte
    {
        /// <summary>
        /// 标准精度
        /// </summary>
        [System.ComponentModel.Description("2")]
        AmountAccuracy1 = 2,

        /// <summary>
        /// 高精度
        /// </summary>
        [System.ComponentModel.Description("3")]
        AmountAccuracy2 = 3
    }
}
