using System.ComponentModel;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 重量精度
    /// </summary>
    public enum WeightAccuracy : byte
    {
        /// <summary>
        /// 两位小数
        /// </summary>
        [Description("2")]
        WeightAccuracy1 = 2,

        /// <summary>
        /// 三位小数
        /// </summary>
        [Description("3")]
        WeightAccuracy2 = 3
    }
}
