/*
 * Result of saving a stock check. It returns the sheet id and number, the formatted number, the
 * operation time, the edit count, and the saved detail lines carrying their ids.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class StockCheckSaveResponse : ApiResponse
    {
        /// <summary>
        /// 新增：原sheetid，修改：请求传的sheetid
        /// </summary>
        public long SheetId { get; set; }

        /// <summary>
        /// 新增：原单号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 盘点单号带分隔符 如：11-020-190302-0000
        /// </summary>
        public string SheetNoFormat { get; set; }
        /// <summary>
        /// 操作时间 如：2019-03-02 00:00:00
        /// </summary>
        public string OperDate { get; set; }
        #region 修改返回值
        public int ModifiedCount { get; set; }
        #endregion

        /// <summary>
        /// 细单条目（保存后的细单ID）
        /// </summary>
        public List<StockCheckDetailDto> Detail { get; set; }

        /// <summary>
        /// Splits a 15-character number into 2-3-6-4 groups joined by hyphens, e.g. AB123456789WXYZ
        /// becomes AB-123-456789-WXYZ. Null, empty or any other length is returned unchanged. It
        /// reads only its argument, so it does not fill SheetNoFormat by itself.
        /// </summary>
        public string GetSheetNoFormat(string currentSheetNo)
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
