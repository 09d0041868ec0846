/*
 * Header record of a stock sheet. It carries branch, vendor, worker, operator and approver ids
 * with their codes and names, along with amount, reason, status and string dates.
 */
using MellaFen.WebApi.Client.Common.Serialization.Biz;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class StockSheet
    {
        /// <summary>
        /// TransNo starts as "All" and keeps that value until a caller overwrites it. The other
        /// strings start null and the numbers start at zero.
        /// </summary>
        public StockSheet()
        {
            TransNo = "All";
        }
        public long Id { get; set; }
        /// <summary>
        /// Newtonsoft skips this in both directions, so it is never written to JSON and stays zero
        /// after deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long TenantId { get; set; }
        public string IO { get; set; }
        public string TransNo { get; set; }
        public int Reason { get; set; }
        public string SheetNo { get; set; }
        public long? BranchId { get; set; }
        public string BranchCode { get; set; }
        public string BranchName { get; set; }
        public long VendorId { get; set; }
        public string VendorCode { get; set; }
        public string VendorName { get; set; }
        public long WorkerId { get; set; }
        public string WorkerCode { get; set; }
        public string WorkerName { get; set; }
        public string ValidDate { get; set; }
        public decimal Amount { get; set; }
        public string VoucherNo { get; set; }
        public string Memo { get; set; }
        public int Status { get; set; }
        public long OperId { get; set; }
        public string OperName { get; set; }
        public string OperDate { get; set; }
        public long ApproverId { get; set; }
        public string ApproverName { get; set; }
        public string ApproveDate { get; set; }
        /// <summary>
        /// Nullable, so null, meaning unset, stays distinct from an edit count of 0.
        /// </summary>
        public int? ModifiedCount { get; set; }

    }
}
