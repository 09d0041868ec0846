/*
 * Requests AI study data for one branch from the pos client route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class QueryAiStudyDataRequest : ApiRequest
    {
        public long BranchId { get; set; }
        public override string GetApiName()
        {
            return "client/posclient/AiStudy";
        }
    }
}
