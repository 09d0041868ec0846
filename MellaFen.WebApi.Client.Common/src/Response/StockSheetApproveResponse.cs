namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 库存单据审批响应
    /// </summary>
    public class StockSheetApproveResponse:ApiResponse  
    {
        /// <summary>
        /// 审批人账户ID
        /// </summary>
        public long ApproverId { get; set; }

        /// <summary>
        /// 审批人姓名
        /// </summary>
        public string ApproverName { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public string ApproveDate { get; set; } 
    }
}
