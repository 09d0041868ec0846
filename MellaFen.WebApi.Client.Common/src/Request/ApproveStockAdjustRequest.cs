namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 审核单据
    /// </summary>
    public class ApproveStockAdjustRequest : ApiRequest
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public long SheetId { get; set; }
    }
}
