/*
 * Holds constant endpoint addresses for one gateway's barcode pay, order query, cancel, refund and
 * refund-query calls.
 */
namespace MellaFen.AuthorizePay.Domain.Poly
{
    public class PolyConfig
    {
        public const string PayUrl = "http://api2.lfwin.com/payapi/pay/barcode";
        public const string QueryUrl = "http://api2.lfwin.com/payapi/pay/query_order";
        public const string Cancel = "http://api2.lfwin.com/payapi/pay/cancel_order";
        public const string Refund = "http://api2.lfwin.com/payapi/pay/refund_order";
        public const string RefundQuery = "http://api2.lfwin.com/payapi/pay/query_refund";
    }
}
