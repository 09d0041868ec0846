/*
 * Row of a sheet list whose SheetNoFormat is derived from SheetNo each time it is read.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class TdToolYHSheet
    {
        //
        // 摘要:
        //     单据表ID
        public long Id { get; set; }
        //
        // 摘要:
        //     单据号
        public string SheetNo { get; set; }

        /// <summary>
        /// Expression-bodied and getter-only, so it cannot drift from SheetNo.
        /// </summary>
        public string SheetNoFormat => GetSheetNoFormat(SheetNo);
        //
        // 摘要:
        //     单据状态
        public string Status { get; set; }
        //
        // 摘要:
        //     制单日期
        public DateTime OperDate { get; set; }
        ///
        /// 操作人姓名
        /// 
        public string OperName { get; set; }
        /// <summary>
        /// Only a 15-character number is split into 2-3-6-4 hyphenated groups, e.g. AB123456789WXYZ
        /// becomes AB-123-456789-WXYZ. Null, empty and other lengths pass through unchanged.
        /// </summary>
        private string GetSheetNoFormat(string currentSheetNo)
        {
            if (string.IsNullOrEmpty(currentSheetNo) || currentSheetNo.Length != 15)
            {
                return currentSheetNo;
            }

            return currentSheetNo.Substring(0, 2) + "-" + currentSheetNo.Substring(2, 3) + "-" + currentSheetNo.Substring(5, 6) + "-" + currentSheetNo.Substring(11);
        }
    }
}
