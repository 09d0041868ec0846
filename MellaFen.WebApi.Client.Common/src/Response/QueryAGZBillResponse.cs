/*
 * Extends ApiResponse with a list of GiveCreditFlowInfos models, null unless assigned.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryAGZBillResponse  : ApiResponse
    {
        public List<Models.GiveCreditFlowInfos> GiveCreditFlowsList {get;set;}
    }
}
