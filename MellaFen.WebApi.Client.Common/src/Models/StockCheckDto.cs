/*
 * Flat data record for a stock-check sheet header: branch, sheet and batch numbers, an integer
 * status, operator and approver names, and an edit count. Dates are plain strings, so the code
 * that fills them decides their format.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    public class StockCheckDto
    {

        public long Id { get; set; }

        public string BranchName { get; set; }

        public long BranchId { get; set; }

        public long CheckId { get; set; }

        public string SheetNo { get; set; }

        public string CheckBatchNo { get; set; }

        public int Status { get; set; }

        public string OperName { get; set; }

        public string OperDate { get; set; }

        public string ApproverName { get; set; }

        public string ApproveDate { get; set; }

        public string Memo { get; set; }

        public int ModifiedCount { get; set; }

        public string CheckDetail { get; set; }

        public string CheckRange { get; set; }

        public string SheetNoFormat { get; set; }


    }
}
