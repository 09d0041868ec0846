namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 根据单号下载单据的请求参数
    /// </summary>
    public class DownSheetRequest : TDBaseRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string SheetNo { get; set; }
    }
}
