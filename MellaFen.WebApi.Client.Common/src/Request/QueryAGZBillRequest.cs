/*
 * Looks up unpaid credit sale flows that match the Query text, through the client bill route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    ///查询会员是否有赊销信息
    /// </summary>
    public class QueryAGZBillRequest : ApiRequest
    {
        public string Query { get; set; }
        public override string GetApiName()
        {
            return "client/clientbill/QueryUnPaiedGiveCreditFlows";
        }
    }
}
