namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 单据查询条件
    /// </summary>
    public enum BillQueryLimit : int
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default = 0x00,

        /// <summary>
        /// 不查询已退净的小票
        /// </summary>
        NotReturn = 0x01,

        /// <summary>
        /// 包含已退商品数量
        /// </summary>
        IncluduHasReturnItemCount = 0x02,

        /// <summary>
        /// 包含付款明细
        /// </summary>
        IncludePayflow = 0x04
    }
}
