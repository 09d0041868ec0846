/*
 * List response of TdToolStockSheet rows. Each row exposes a read-only formatted sheet number that
 * is computed from SheetNo on every read.
 */
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class TDTPOSheetListResponse : ApiResponse
    {
        public List<TdToolStockSheet> POSheetList { get; set; }
    }

    public class TdToolStockSheet
    {
        public long Id { get; set; }
        public string SheetNo { get; set; }
        /// <summary>
        /// Has only a getter, so Newtonsoft writes it but cannot set it, and it always matches the
        /// current SheetNo.
        /// </summary>
        public string SheetNoFormat { get { return GetSheetNoFormat(SheetNo); } }
        public string Status { get; set; }
        public DateTime OperDate { get; set; }
        public string OperName { get; set; }

        /// <summary>
        /// A 15-character number becomes 2-3-6-4 hyphenated groups, e.g. AB123456789WXYZ becomes
        /// AB-123-456789-WXYZ. Other lengths, null or empty come back as given.
        /// </summary>
        private string GetSheetNoFormat(string currentSheetNo)
        {
            if (string.IsNullOrEmpty(currentSheetNo) || currentSheetNo.Length != 15)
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
}
