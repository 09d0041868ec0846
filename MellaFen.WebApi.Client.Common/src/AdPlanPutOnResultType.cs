namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 投放结果类型枚举
    /// </summary>
    public enum AdPlanPutOnResultType : byte
    {
        /// <summary>
        /// 投放状态报告
        /// </summary>
        StatusReport = 0x00,

        /// <summary>
        /// 统计报告
        /// </summary>
        StatisticsReport = 0x01
    }
}
