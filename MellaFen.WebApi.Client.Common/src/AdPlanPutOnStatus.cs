namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 投放状态
    /// </summary>
    public enum AdPlanPutOnStatus : byte
    {
        /// <summary>
        /// 未到位
        /// </summary>
        NotArrive = 0x00,

        /// <summary>
        /// 已到位
        /// </summary>
        Arrive = 0x01,

        /// <summary>
        /// 已投放
        /// </summary>
        PutOn = 0x02,

        /// <summary>
        /// 已取消
        /// </summary>
        Cancel = 0x03
    }
}
