namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 退款微信退款
    /// </summary>
    public class BillWechatRefundRequest : BillCommitRequest
    {
        /// <summary>
        /// 小票号
        /// </summary>
        public string BillNo { get; set; }

        /// <summary>
        /// 微信订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal Amt { get; set; }

        /// <summary>
        /// 退款类型
        /// A:微信原路退
        /// B:原路退退到会员卡
        /// C:用微信收款额度退款
        /// </summary>
        public string RefundType { get; set; }

        /// <summary>
        /// RefundType decides how the refund goes back to the customer.
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientbill/billwechatrefund";
        }
    }
}
