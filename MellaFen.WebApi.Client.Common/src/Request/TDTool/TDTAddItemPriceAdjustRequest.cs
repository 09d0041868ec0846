using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// Request to save a price adjustment sheet with its detail lines. ModifiedCount is nullable,
    /// so it can be left unset rather than sent as 0.
    /// </summary>
    public class TDTAddItemPriceAdjustRequest : TDBaseRequest
    {
        /// <summary>
        /// 单据号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 适用范围
        /// </summary>
        public byte BranchRang { get; set; }
        /// <summary>
        /// 查询方式
        /// </summary>
        public int AdjustType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 修改次数
        /// </summary>
        public int? ModifiedCount { get; set; }

        /// <summary>
        /// 单据明细
        /// </summary>
        public List<TDTItemPriceAdjustSheetDetail> TDTItemPriceAdjustSheetDetail { get; set; }

        /// <summary>
        /// String, unlike the byte BranchRang above; the two are set separately and are not derived
        /// from each other.
        /// </summary>
        public string BranchType { get; set; }
    }
}
