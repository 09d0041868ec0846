namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 时间范围类型
    /// </summary>
    public enum DateRangType
    {
        /// <summary>
        /// 今日
        /// </summary>
        Today = 0x00,

        /// <summary>
        /// 本周
        /// </summary>
        ThisWeek = 0x01,

        /// <summary>
        /// 本月
        /// </summary>
        ThisMonth = 0x02
    }
}
