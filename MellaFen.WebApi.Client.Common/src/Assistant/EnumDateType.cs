namespace MellaFen.WebApi.Client.Common.Assistant
{
    /// <summary>
    /// DATA_TYPE
    /// </summary>
    public enum EnumDateType
    {
        /// <summary>
        /// 字符串
        /// </summary>
        Nvarchar = 0,

        /// <summary>
        /// 日期
        /// </summary>
        Date = 1,

        /// <summary>
        /// 时间
        /// </summary>
        Datetime = 2,

        /// <summary>
        /// 数值(2位小数)
        /// </summary>
        Number2 = 3,

        /// <summary>
        /// 数值(4位小数)
        /// </summary>
        Number4 = 4,

        /// <summary>
        /// 长整型
        /// </summary>
        Numlong = 5,

        /// <summary>
        /// 月份
        /// </summary>
        Month = 6,

        /// <summary>
        /// 月初
        /// </summary>
        StartDate = 7,

        /// <summary>
        /// 月末
        /// </summary>
        EndDate = 8,

        /// <summary>
        /// 门店
        /// </summary>
        BranchId = 9
    }
}
