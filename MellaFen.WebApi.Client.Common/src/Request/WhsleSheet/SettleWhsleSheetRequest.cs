using MellaFen.WebApi.Client.Common.Response;
using MellaFen.WebApi.Client.Common.Response.WhsleSheet;

namespace MellaFen.WebApi.Client.Common.Request.WhsleSheet
{
    /// <summary>
    /// Settles wholesale sheets for a customer at a branch. Amount and DiscountAmount are separate
    /// decimals, with no check here on sign or on how they relate. PayWay defaults to "RMB" unless
    /// the caller overrides it.
    /// </summary>
    public class SettleWhsleSheetRequest : ApiRequest
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        public long CustomerId { get; set; }
        /// <summary>
        /// 分货机构Id
        /// </summary>
        public long BranchId { get; set; }
        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 折扣金
        /// </summary>
        public decimal DiscountAmount { get; set; }
        /// <summary>
        ///  付款方式 
        /// </summary>
        public string PayWay { get; set; } = "RMB";
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string PayFlowNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
