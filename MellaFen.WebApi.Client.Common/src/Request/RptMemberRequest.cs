/*
 * Member report request carrying a member id, a start id, a request count and an int type.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class RptMemberRequest : ApiRequest
    {
        /// <summary>
        /// RequestCount defaults to 20, while StartId and Type start at 0.
        /// </summary>
        public RptMemberRequest()
        {
            RequestCount = 20;
        }

        public string MemberId { get; set; }

        public long StartId { get; set; }

        public int RequestCount { get; set; }

        public int Type { get; set; }
    }
}
