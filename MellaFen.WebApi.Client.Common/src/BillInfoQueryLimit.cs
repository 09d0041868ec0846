namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 小票信息查询额外附加的约束
    /// </summary>
    public enum BillInfoQueryLimit : int
    {
        /// <summary>
        /// 默认只查销售记录(不查退货记录)及付款流水
        /// </summary>
        DefaultOnlySaleAndPay = 0x00,

        /// <summary>
        /// 同时查退货记录及付款流水
        /// </summary>
        IncludeReturnTotal = 0x01,

        /// <summary>
        /// 未定义1
        /// </summary>
        NotDefined1 = 0x02,

        /// <summary>
        /// 未定义2
        /// </summary>
        NotDefined2 = 0x04
    }
}
