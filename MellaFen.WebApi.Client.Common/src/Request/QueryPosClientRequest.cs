/*
 * Fetches one register record by Id through the client system route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class QueryPosClientRequest : ApiRequest
    {
        public long Id { get; set; }

        public override string GetApiName()
        {
            return "client/clientsystem/queryposclient";
        }
    }
}
