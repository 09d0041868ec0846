namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// PI盘点单详情请求
    /// </summary>
    public class TDTPISheetDetailsRequest: TDBaseRequest
    {
        /// <summary>
        /// 盘点单Id
        /// </summary>
        public long SheetId { get; set; }
    }
}
