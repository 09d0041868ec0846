/*
 * Result of saving a stock sheet: the sheet id and number, the operation time as a string, the
 * edit count, and the saved detail lines as TdToolStockSheetDetails carrying their ids. Unlike the
 * stock-check save result, it has no formatted sheet number.
 */
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class StockSheetSaveResponse : ApiResponse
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
        /// 操作时间 如：2019-03-02 00:00:00
        /// </summary>
        public string OperDate { get; set; }
        #region 修改返回值
        public int ModifiedCount { get; set; }
        #endregion

        /// <summary>
        /// 细单条目（保存后的细单ID）
        /// </summary>
        public List<TdToolStockSheetDetails> Detail { get; set; }
    }
}
