/*
 * Extends the payment commit with the source bill it refers back to and the quantities per sale
 * line.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.Bills
{
    public class CommitReturnPayBySourceOrderRequest : CommitPayRequest
    {
        public string SourceBillNo { get; set; }
        public List<CommitReturnPayBySourceOrderRequestSaleItem> Saleflows { get; set; } = new List<CommitReturnPayBySourceOrderRequestSaleItem>();
        /// <summary>
        /// Overriding the parent's commitpay route pairs the inherited payment fields with this
        /// route instead.
        /// </summary>
        public override string GetApiName()
        {
            return "client/bill/commitreturnpaybysourceorder";
        }
    }

    /// <summary>
    /// One sale line, by id, with the quantity involved.
    /// </summary>
    public class CommitReturnPayBySourceOrderRequestSaleItem
    {
        public long Id { get; set; }
        public decimal Qty { get; set; }
    }
}
