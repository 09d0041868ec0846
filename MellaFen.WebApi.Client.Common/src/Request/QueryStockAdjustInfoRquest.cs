namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 查询报损单据详细
    /// </summary>
    public class QueryStockAdjustInfoRquest : ApiRequest
    {
        /// <summary>
        /// 单据ID
        /// </summary>
		public long SheetId { get; set; }
    }
}
