/*
 * Returns the payment signing fields for a mini-program recharge, along with the order number, the
 * remaining balance and the third-party trade data.
 */
namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    public class MicroMemberRechargeResonse : ApiResponse
    {
        public string AppId { get; set; }
        public string TimeStamp { get; set; }
        public string NonceStr { get; set; }
        public string Package { get; set; }
        public string SignType { get; set; }
        public string PaySign { get; set; }
        public string OrderNo { get; set; }

        /// <summary>
        /// 剩余充值余额
        /// </summary>
        public string SavingRemainAmt { get; set; }

        /// <summary>
        /// 第三方交易时间
        /// </summary>
        public string OrgTradeTime { get; set; }
        /// <summary>
        /// 第三方订单号
        /// </summary>
        public string out_trade_no { get; set; }
    }
}
