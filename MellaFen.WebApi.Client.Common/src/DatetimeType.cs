namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 时间类型
    /// </summary>
    public enum DatetimeType : byte
    {
        /// <summary>
        /// 按日
        /// </summary>
        Day = 0x00,

        /// <summary>
        /// 按周
        /// </summary>
        Week = 0x01,

        /// <summary>
        /// 按月
        /// </summary>
        Month = 0x02,

        /// <summary>
        /// 按季度
        /// </summary>
        Quarter = 0x03,

        /// <summary>
        /// 按年
        /// </summary>
        Year = 0x04
    }
}
