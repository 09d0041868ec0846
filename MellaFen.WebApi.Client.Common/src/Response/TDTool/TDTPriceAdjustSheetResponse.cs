using System;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// Price-change sheet header. SheetNoFormat is computed from SheetNo rather than taken from the
    /// value assigned to it.
    /// </summary>
    public class TDTPriceAdjustSheetResponse : ApiResponse
    {
        /// <summary>
        /// Holds the formatted number only after the SheetNoFormat setter has run; until then it is
        /// null.
        /// </summary>
        private string _SheetNoFormat;
        /// <summary>
        /// 调价单ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 调价单号
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// 调价单号
        /// </summary>
        public string SheetNoFormat
        {
            // Returns whatever the last set stored. It is not recomputed when SheetNo changes
            // later.
            get { return _SheetNoFormat; }
            // The assigned value is ignored and SheetNo is formatted instead. SheetNo must
            // therefore be set before this property, or the stored text reflects an old or null
            // number.
            set { _SheetNoFormat = GetSheetNoFormat(this.SheetNo); }
        }
        /// <summary>
        /// 调价单状态(0:待审核，1：已审核，2：已取消)
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 调价单类型(0:价格标记，1：促销标记)
        /// </summary>
        public int AdjustType { get; set; }
        /// <summary>
        /// 审核人ID
        /// </summary>
        public long? ApproverId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string OperName { get; set; }
        /// <summary>
        /// 审核时间(为空表示未审核)
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string ApproveName { get; set; }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public long? OperId { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? OperDate { get; set; }

        /// <summary>
        /// 修改次数
        /// </summary>
        public int? ModifiedCount { get; set; }

        /// <summary>
        /// 返回格式化订单号
        /// </summary>
        /// <param name="currentSheetNo">订单号</param>
        /// <returns></returns>
        public string GetSheetNoFormat(string currentSheetNo)
        {
            // Null, empty, or any length other than 16 comes back unchanged, so callers may get a
            // raw number or null.
            if (String.IsNullOrEmpty(currentSheetNo) || currentSheetNo.Length != 16)
                return currentSheetNo;
            // Splits 16 characters into groups of 2-4-6-4, for example "XXYYYYZZZZZZWWWW" becomes
            // "XX-YYYY-ZZZZZZ-WWWW".
            return currentSheetNo.Substring(0, 2) + "-" + currentSheetNo.Substring(2, 4) + "-" + currentSheetNo.Substring(6, 6) + "-" + currentSheetNo.Substring(12);
        }
    }
}
