using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 批发单列表
    /// </summary>
    public class TDTWQSheetListResponse : ApiResponse
    {
        /// <summary>
        /// 批发单列表
        /// </summary>
        public List<TdToolWQSheet> WQSheetList { get; set; }
    }

    /// <summary>
    /// 批发单
    /// </summary>
    public class TdToolWQSheet
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 新增标志,为0时表示临时数据
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string SheetNoFormat
        {
            // Read-only and recomputed on every read, so it always follows the current SheetNo.
            get
            {
                // Any length other than 16 passes through unchanged, including null.
                return GetSheetNoFormat(this.SheetNo);
            }
        }

        /// <summary>
        /// 0:未审核 1:已审核 2：已作废
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperDate { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string OperName { get; set; }

        /// <summary>
        /// 返回格式化订单号
        /// </summary>
        /// <param name="currentSheetNo">订单号</param>
        /// <returns></returns>
        private string GetSheetNoFormat(string currentSheetNo)
        {
            // Only a non-empty 16-character number is formatted; everything else is returned as
            // is.
            if (String.IsNullOrEmpty(currentSheetNo) || currentSheetNo.Length != 16)
                return currentSheetNo;
            // Groups 2-4-6-4 joined by hyphens, so "XXYYYYZZZZZZWWWW" becomes
            // "XX-YYYY-ZZZZZZ-WWWW".
            return currentSheetNo.Substring(0, 2) + "-" + currentSheetNo.Substring(2, 4) + "-" + currentSheetNo.Substring(6, 6) + "-" + currentSheetNo.Substring(12);
        }
    }
}
