/*
 * Request for computing a tenant order's price from the branches involved and the total face value
 * of red envelopes already applied.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Overrides no GetApiName, unlike the member and item requests.
    /// </summary>
    public class TenantOrderPriceComputeRequest : ApiRequest
    {
        /// <summary>
        /// 是否活动开单
        /// <para>0：正常开单。1：活动开单。</para>
        /// </summary>
        public byte ProductEdition { get; set; }
        /// <summary>
        /// 已使用红包总面额
        /// </summary>
        public decimal RedEnvelopeAmountSum { get; set; }
        /// <summary>
        /// 活动门店
        /// </summary>
        public List<BranchPayment> BranchPayments { get; set; }
    }
}
