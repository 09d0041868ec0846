using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Places a subscription order. ProductEdition here means 1, 2 or 3 for the product tier,
    /// unlike the 0/1 meaning in the price request. IsReceipt is 0 or 1; the receipt title and tax
    /// number apply when it is 1.
    /// </summary>
    public class TenantOrderCreateRequest : ApiRequest
    {
        /// <summary>
        /// 1：集团版 2：连锁版 3：专业版
        /// </summary>
        public byte ProductEdition { get; set; }
        /// <summary>
        /// 实付金额
        /// <para>待付金额数值四舍五入</para>
        /// </summary>
        public decimal RealAmount { get; set; }
        /// <summary>
        /// 发票抬头
        /// </summary>
        public string ReceiptInfo { get; set; }
        /// <summary>
        /// 发票税号
        /// </summary>
        public string ReceiptTaxNo { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string CPName { get; set; }
        /// <summary>
        /// 联系人邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 联系人地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        public string Contact { get; set; }
        /// <summary>
        /// 是否索取发票
        /// <para>0：不需发票。1：需要发票。</para>
        /// </summary>
        public int IsReceipt { get; set; }
        /// <summary>
        /// 购买需要支付方
        /// </summary>
        public ClientPayType PayType { get; set; }
        /// <summary>
        /// 开单涉及门店
        /// </summary>
        public List<BranchPayment> BranchPayments { get; set; }
        /// <summary>
        /// 使用门店红包
        /// </summary>
        public List<RedEnvelope> UsedRedEnvelopeList { get; set; }
    }
}
