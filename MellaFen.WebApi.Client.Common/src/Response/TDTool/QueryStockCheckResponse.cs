/*
 * Stock-check list result: TotalCount plus StockCheckDto rows. Each row keeps the sheet number
 * twice: bare in SheetNo, and separated in SheetNoFormat in the shape that
 * StockCheckSaveResponse.GetSheetNoFormat produces, e.g. AB-123-456789-WXYZ. Rows also hold batch
 * number, status, operator and approver names, string dates, edit count, and the check detail and
 * range text.
 */
using MellaFen.WebApi.Client.Common.Models;

using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class QueryStockCheckResponse : ApiResponse
    {
        ///单据总数量
        public int TotalCount { get; set; }
        /// <summary>
        /// 单据数据集合
        /// </summary>
        public List<StockCheckDto> Sheets { get; set; }
    }

    public class StockCheckDto //单据条目
    {
        public long Id { get; set; }
        public string BranchName { get; set; }
        public long CheckId { get; set; } //盘点人id
        public string SheetNo { get; set; }   //纯单号
        public string SheetNoFormat { get; set; }   //加入分隔的单号
        public string CheckBatchNo { get; set; }
        ///0为制单，1为已完成
        public int Status { get; set; }
        public string OperName { get; set; }
        public string OperDate { get; set; }
        public string ApproverName { get; set; }
        public string ApproveDate { get; set; }
        public string Memo { get; set; }
        public int ModifiedCount { get; set; } //单据修改次数
        public string CheckDetail { get; set; } //查盘明细
        public string CheckRange { get; set; } //盘点范围
    }
}
