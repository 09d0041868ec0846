namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// PO盘点单详情请求
    /// </summary>
    public class TDTPOSheetDetailsRequest: TDBaseRequest
    {
        /// <summary>
        /// 盘点单ID
        /// </summary>
        public long SheetId { get; set; }
    }
}
