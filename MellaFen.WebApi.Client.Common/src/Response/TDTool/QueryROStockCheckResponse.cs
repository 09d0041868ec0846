/*
 * List result for sheets: TotalCount plus StockSheetDto rows. Each row keeps ids, the sheet number
 * with its TransNo, operator and approver names, a status code, an amount, and ModifiedCount, the
 * number of edits.
 */
using MellaFen.WebApi.Client.Common.Models;

using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class QueryROStockCheckResponse : ApiResponse
    {
        ///单据总数量
        public int TotalCount { get; set; }
        /// <summary>
        /// 单据数据集合
        /// </summary>
        public List<StockSheetDto> Sheets { get; set; }
    }

    public class StockSheetDto //单据条目
    {
        public string TransNo { get; set; }
        public long Id { get; set; }
        public long VendorId { get; set; }  //供应商ID //type=pc 新增 修改
        public string BranchName { get; set; }   //供应商名称
        public string SheetNo { get; set; }
        ///0为制单，1为已审，2为冲单
        public int Status { get; set; }

        public string OperName { get; set; }
        /// <summary>
        /// Operator and approval dates are plain strings, so no date parsing or formatting happens
        /// in this type.
        /// </summary>
        public string OperDate { get; set; }
        public string ApproverName { get; set; }
        public string ApproveDate { get; set; }
        public string Memo { get; set; }
        public decimal Amount { get; set; }  //总金额   type=pc
        public int ModifiedCount { get; set; } //单据修改次数
    }

}
