/*
 * Names one stock-check sheet by Id; GetApiName is not overridden.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class QueryStockCheckInfoRequest : ApiRequest
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public long SheetId { get; set; }
    }
}
