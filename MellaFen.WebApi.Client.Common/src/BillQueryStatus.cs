namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 单据明细查询状态
    /// </summary>
    public enum BillQueryStatus : byte
    {
        /// <summary>
        /// 有单据信息
        /// </summary>
        HasBill = 0x00,

        /// <summary>
        /// 没有找到单据
        /// </summary>
        NoBill = 0x01,


        /// <summary>
        /// 接口返回超时
        /// </summary>
        TimeOut = 0x02,

        /// <summary>
        /// 查询错误
        /// </summary>
        Error = 0x03
    }
}
