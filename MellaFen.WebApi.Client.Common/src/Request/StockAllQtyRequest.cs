/*
 * Declares no fields of its own and only names the client/clientitems/GetAllStock route through
 * GetApiName.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 客户端请求
    /// </summary>
    public class StockAllQtyRequest : ApiRequest
    {
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientitems/GetAllStock";
        }
    }
}
