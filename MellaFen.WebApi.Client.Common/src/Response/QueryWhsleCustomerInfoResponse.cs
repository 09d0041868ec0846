/*
 * Returns a single WhsleCustomerDto rather than a list; Customer is null if it is never assigned.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 客户返回类
    /// </summary>
    public class QueryWhsleCustomerInfoResponse : ApiResponse
    {
        public WhsleCustomerDto Customer { get; set; }
    }
}
