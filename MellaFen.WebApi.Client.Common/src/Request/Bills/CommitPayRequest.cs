/*
 * Describes a bill payment commit: the bill, member, operation date, a return flag and one line
 * per payment method used. CommitPayRequestItem is one of those payment lines.
 * CommitReturnPayBySourceOrderRequest extends this class and reuses all of these fields.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.Bills
{
    public class CommitPayRequest : ApiRequest
    {
        public string BillNo { get; set; }
        public long MemberId { get; set; }
        public string OperDate { get; set; }
        public bool IsReturn { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add lines straight away.
        /// </summary>
        public List<CommitPayRequestItem> Payflows { get; set; } = new List<CommitPayRequestItem>();
        public override string GetApiName()
        {
            return "client/bill/commitpay";
        }
    }

    /// <summary>
    /// Each line names a payment by id and code, with the amount and card number for that payment.
    /// </summary>
    public class CommitPayRequestItem
    {
        public long MemberId { get; set; }
        public long PaymentId { get; set; }
        public string PaymentCode { get; set; }
        public decimal Amount { get; set; }
        public string PayCardNo { get; set; }
    }
}
