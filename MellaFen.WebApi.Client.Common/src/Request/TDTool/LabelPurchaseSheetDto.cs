/*
 * Master record of a label purchase sheet that also serves as an ApiRequest. It holds the sheet
 * header, its detail lines and a fixed API name. It also builds a hyphenated display form of the
 * sheet number from SheetNo each time that form is read.
 */
using MellaFen.WebApi.Client.Common.Response.TDTool;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 标签购买单-主单
    /// </summary>
    public class LabelPurchaseSheetDto : ApiRequest
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 机构Id
        /// </summary>
        public long BranchId { get; set; }

        /// <summary>
        /// 单据编码带连接符
        /// </summary>
        public string SheetNoFormat
        {
            // Computed from the current SheetNo on every read, so it has no setter and stores no
            // value of its own.
            get
            {
                return GetSheetNoFormat(SheetNo);
            }
        }
        /// <summary>
        /// 单据编码
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// 采购人员Id
        /// </summary>
        public Nullable<long> OperId { get; set; }

        /// <summary>
        /// 采购时间
        /// </summary>
        public Nullable<DateTime> OperDate { get; set; }

        public virtual ICollection<LabelPurchaseSheetDetailDto> LPSheetDetail { get; set; }

        public override string GetApiName()
        {
            return "client/ClientLabelPurchaseSheet/GetSheet";
        }

        /// <summary>
        /// 格式化单据编码
        /// </summary>
        /// <param name="currentSheetNo">当前单据编码</param>
        /// <returns>带连接符的单据编码</returns>
        public string GetSheetNoFormat(string currentSheetNo)
        {
            // Only 16-character numbers are split; null, empty or any other length comes back
            // unchanged.
            if (string.IsNullOrEmpty(currentSheetNo) || currentSheetNo.Length != 16)
            {
                return currentSheetNo;
            }

            // Splits into 2-4-6-4 groups, e.g. "AB12345678901234" becomes "AB-1234-567890-1234".
            return $"{currentSheetNo.Substring(0, 2)}-{currentSheetNo.Substring(2, 4)}-{currentSheetNo.Substring(6, 6)}-{currentSheetNo.Substring(12)}";
        }

    }
}
