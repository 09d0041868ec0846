/*
 * Request looking up one tenant order by its order number.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class TenantOrderQueryRequest : ApiRequest
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }
    }
}
