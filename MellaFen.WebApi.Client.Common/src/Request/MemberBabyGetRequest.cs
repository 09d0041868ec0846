/*
 * Keys on a member Id rather than a record Id, and names the client/clientmember/memberbabyget
 * route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class MemberBabyGetRequest : ApiRequest
    {
        public long MemberId { get; set; }
        
        /// <summary> 
        /// 请求API 
        /// </summary> 
        public override string GetApiName()
        {
            return "client/clientmember/memberbabyget";
        }
    }
}
