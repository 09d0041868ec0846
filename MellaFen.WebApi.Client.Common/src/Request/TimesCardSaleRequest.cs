namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 次卡购买
    /// </summary>
    public class TimesCardSaleRequest : ApiRequest
    {
        /// <summary>
        /// Sells prepaid visit cards to a member; PayCardNo and PayCardType record a card payment.
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmember/timescardsale";
        }
        /// <summary>
        /// 购卡会员ID
        /// </summary>
        public long MemberId { get; set; }

        /// <summary>
        /// 次卡卡表id
        /// </summary>
        public long TimesCardStorageId { get; set; }

        /// <summary>
        /// 次卡数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 支付单Id
        /// </summary>
        public long PaymentId { get; set; }

        /// <summary>
        /// 刷卡单号
        /// </summary>
        public string PayCardNo { get; set; }

        /// <summary>
        /// 刷卡类型
        /// </summary>
        public string PayCardType { get; set; }
    }
}
