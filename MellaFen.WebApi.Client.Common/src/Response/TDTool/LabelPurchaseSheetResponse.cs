using MellaFen.WebApi.Client.Common.Request.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// Purchase order header returned for label printing. Detail carries the line items that labels
    /// are printed from.
    /// </summary>
    public class LabelPurchaseSheetResponse : ApiResponse
    {
        /// <summary>
        /// 采购订单主表ID
        /// </summary>
        public long SheetId { get; set; }
        /// <summary>
        /// 采购订单单号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 采购订单操作时间
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 采购订单修改次数
        /// </summary>
        public int ModifiedCount { get; set; }
        /// <summary>
        /// 采购订单明细
        /// </summary>
        public List<LabelPurchaseSheetDetailDto> Detail { get; set; }
    }
    /// <summary>
    /// 采购订单主表详情
    /// </summary>
    public class LabelPurchaseSheetDetailResponse
    {
        /// <summary>
        /// 采购单主表Id
        /// </summary>
        public long MasterId { get; set; }
        /// <summary>
        /// 品类Id
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 采购单计划数量
        /// </summary>
        public decimal Qty { get; set; }
    }
}
