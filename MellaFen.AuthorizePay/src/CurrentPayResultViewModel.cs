/*
 * Outcome of AuthorizePay.Run, either copied from the payment dialog or returned by a
 * payment-specific class. It holds the dialog result, trade number and time, amounts, trade
 * status, handling type and coupon fee.
 */
namespace MellaFen.AuthorizePay
{
    using System.Windows.Forms;

    public class CurrentPayResultViewModel
    {
        /// <summary>
        /// DialogResult starts at Cancel, so a model returned before any dialog runs, such as after
        /// a failed parameter check, reads as cancelled.
        /// </summary>
        public CurrentPayResultViewModel()
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public DialogResult DialogResult { get; set; }

        public decimal OutRealAmount { get; set; }

        public string OutBody { get; set; }

        public string OutTenantRealBillNo { get; set; }

        public string OutTradeNo { get; set; }

        public string OutTradeTime { get; set; }

        public string OutPayWay { get; set; }

        public SupportedPayment? OutSubPaymentType { get; set; }

        public AuthorizePaymentTradeStatus TradeStatus { get; set; }

        public AuthorizePayResultHandleType HandleType { get; set; }

        public string Coupon_fee { get; set; }

        /// <summary>
        /// 买家付款金额
        /// </summary>
        public decimal BuyerPayAmount { get; set; }
    }
}
