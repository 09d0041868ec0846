/*
 * Batches whole bills under the client/bill/commit route. CommitRequestData carries the same bill
 * list plus tenant and routing details.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.Bills
{
    public class CommitRequest : ApiRequest
    {
        public List<Models.Bill> BillList { get; set; }
        public override string GetApiName()
        {
            return "client/bill/commit";
        }
    }

    /// <summary>
    /// Unlike CommitRequest, this is not an ApiRequest and has no route of its own. It pairs the
    /// bills with a tenant code and a handler server name.
    /// </summary>
    public class CommitRequestData
    {
        public string TenantCode { get; set; }
        public List<Models.Bill> BillList { get; set; }
        /// <summary>
        /// Null代表不用clientSubdivisionType进行分配
        /// </summary>
        public byte? ClientSubdivisionType { get; set; }
        public string HandleServerName { get; set; }
    }
}
