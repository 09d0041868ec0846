/*
 * Plain data shapes for delivery sheets, with no logic: TDTDeliverys is one header and
 * TDTDeliveryDetails is one item line. The header names both sides by tenant and branch ids and
 * names. It also carries amount, status, transfer status and edit count, and keeps operator and
 * approval dates as strings.
 */
namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class TDTDeliverys
    {
        public long Id { get; set; }
        public string SheetNo { get; set; }
        public string TransNo { get; set; }
        public string IO { get; set; }
        public long TenantId { get; set; }
        public long BranchId { get; set; }
        public long ToTenantId { get; set; }
        public long ToBranchId { get; set; }
        /// <summary>
        /// WorkerId, VoucherNoId and ApproverId are nullable, so absent values stay null instead of
        /// becoming 0.
        /// </summary>
        public long? WorkerId { get; set; }
        public decimal Amount { get; set; }
        public int Status { get; set; }
        public int ModifiedCount { get; set; }
        public long? VoucherNoId { get; set; }
        public string VoucherNo { get; set; }
        public long OperId { get; set; }
        public string OperDate { get; set; }
        public long? ApproverId { get; set; }
        public string ApproveDate { get; set; }
        public string Memo { get; set; }
        public string ReceiveAddress { get; set; }
        public string SheetType { get; set; }
        public int TransStatus { get; set; }
        public string ToTenantName { get; set; }
        public string ToBranchName { get; set; }
        public string TenantName { get; set; }
        public string BranchName { get; set; }
    }

    public class TDTDeliveryDetails
    {
        public long Id { get; set; }
        public long TenantId { get; set; }
        public long ToTenantId { get; set; }
        public long ItemId { get; set; }
        public string ItemUnit { get; set; }
        public decimal PackFactor { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// The original and the current quantity are kept as separate fields, and nothing here
        /// derives Amount from Price and Qty.
        /// </summary>
        public decimal OriginalQty { get; set; }
        public decimal Qty { get; set; }
        public decimal LargeQty { get; set; }
        public decimal Amount { get; set; }
        public long MasterId { get; set; }
        public string ItemName { get; set; }
        public string ItemCode { get; set; }
        public string Memo { get; set; }
        public string ImagePath { get; set; }
    }
}
