using MellaFen.WebApi.Client.Common.Request;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// Approves a YH sheet; ModifiedCount and TransNo identify the version being approved.
    /// </summary>
    public class TDYHSheetApproverRequest : TDBaseRequest
    {
        /// <summary>
        /// 表头ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 单据修改次数
        /// </summary>
        public int? ModifiedCount { get; set; }
        /// <summary>
        /// 加密后的单据号
        /// </summary>
        public string TransNo { get; set; }
    }
}
