namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 审批调价单
    /// </summary>
    public class TDTApproveTransferScaleSheetRequest : TDBaseRequest
    {
        /// <summary>
        /// 调价单ID
        /// </summary>
        public long Id { set; get; }
    }
}
