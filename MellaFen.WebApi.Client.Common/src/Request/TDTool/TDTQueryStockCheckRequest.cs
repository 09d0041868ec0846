namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询盘点单页面请求
    /// </summary>
    public class TDTQueryStockCheckRequest : TDBaseRequest
    {
        /// <summary>
        /// Starts PageSize at 20. No bounds are enforced on either paging property, and PageIndex
        /// defaults to 0.
        /// </summary>
        public TDTQueryStockCheckRequest()
        {
            // Runs before any object initializer, so a caller-supplied PageSize replaces this 20.
            PageSize = 20;
        }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 取消订单号
        /// </summary>
        public string TransNo { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 开单人Id
        /// </summary>
        public long OperId { get; set; }
        /// <summary>
        /// 审核人Id
        /// </summary>
        public long ApproverId { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public string Status { get; set; }
    }
}
