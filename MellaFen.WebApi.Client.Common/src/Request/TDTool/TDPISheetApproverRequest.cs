namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// Approves a stock count sheet. ModifiedCount is nullable, so it can be left out when auto
    /// approval is not used. Per its comment, TransNo allows only one auto approval per sheet.
    /// </summary>
    public class TDPISheetApproverRequest : TDBaseRequest
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 自动审核的时候手机端需要传入修改商品数量,如果使用自动审核功能需要传入修改的商品种类数量
        /// </summary>
        public int? ModifiedCount { get; set; }
        /// <summary>
        /// 审批ID 一条单据只能自动审批一次
        /// </summary>
        public string TransNo { get; set; }
    }
}
