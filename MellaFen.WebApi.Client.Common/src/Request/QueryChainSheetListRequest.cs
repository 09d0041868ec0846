namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 门店单据查询
    /// </summary>
    public class QueryChainSheetListRequest : ChainSheetRequest
    {
        /// <summary>
        /// 分页起始值  如第一页为1即可
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// 分页大小  如每页10条记录
        /// </summary>
        public int PageSize { get; set; }
        
        /// <summary>
        /// 单据号码  空的话为所有单据
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate { get; set; } 
        /// <summary>
        /// 结束日期  空的话为3030-12-30表示所有结束日期
        /// </summary>
        public string EndDate { get; set; } 
        /// <summary>
        /// 单据状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 配送状态
        /// </summary>
        public string DeliverStatus { get; set; }
        /// <summary>
        /// 对方门店/出库门店
        /// </summary>
        public long DBranchId { get; set; }
        /// <summary>
        /// 当前门店/申请门店
        /// </summary>
        public long BranchId { get; set; }
    }
}
