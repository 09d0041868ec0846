/*
 * Member score download request, set apart from other DownloadRequest types only by the fixed API
 * name it returns.
 */
using MellaFen.WebApi.Client.Common.Response;
using Newtonsoft.Json;
using MellaFen.WebApi.Client.Common.Response.Download;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class DownloadMemberScoresRequest : DownloadRequest
    {
        public override string GetApiName()
        {
            return "client/clientitems/MemberScores";
        }
    }
}
