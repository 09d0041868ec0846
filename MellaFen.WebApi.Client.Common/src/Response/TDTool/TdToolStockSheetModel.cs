/*
 * Header model for a stock sheet, plus the item-line class used with it. The header's
 * VoucherNoFormat is recomputed from VoucherNo on each read.
 */
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
   public class TdToolStockSheetModel
    {
        public long BranchId { get; set; }
        public long VendorId { get; set; }
        public string VendorName { get; set; }
        /// <summary>
        /// Getter-only, so it is serialized from VoucherNo but ignored when data is read back.
        /// </summary>
        public string VoucherNoFormat { get { return GetSheetNoFormat(VoucherNo); } }
        public string Memo { get; set; }
        public string Status { get; set; }
        public decimal TotalItemQty { get; set; }
        public decimal TotalItemAmount { get; set; }
        public string VoucherNo { get; set; }
        public int? ModifiedCount { get;  set; }

        /// <summary>
        /// Public and stateless: turns a 15-character number into 2-3-6-4 hyphenated groups, e.g.
        /// AB123456789WXYZ becomes AB-123-456789-WXYZ. Any other input is returned unchanged.
        /// </summary>
        public string GetSheetNoFormat(string currentSheetNo)
        {
            if (String.IsNullOrEmpty(currentSheetNo) || currentSheetNo.Length != 15)
                return currentSheetNo;
            return currentSheetNo.Substring(0, 2) +
                   "-" +
                   currentSheetNo.Substring(2, 3) +
                   "-" +
                   currentSheetNo.Substring(5, 6) +
                   "-" +
                   currentSheetNo.Substring(11);
        }
    }

    /// <summary>
    /// Item line with ids, branch, name, code, image path, PackFactory, price and quantity; it
    /// computes no totals.
    /// </summary>
    public class TdToolStockSheetDetails
    {
        public long Id { get; set; }
        public long ItemId { get; set; }
        public long BranchId { get; set; }
        public string ItemName { get; set; }
        public string ItemCode { get; set; }
        public string ImagePath { get; set; }
        public decimal PackFactory { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
    }
}
