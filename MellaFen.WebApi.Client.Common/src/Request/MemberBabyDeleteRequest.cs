/*
 * Carries a single record Id for deletion and names the client/clientmember/memberBabydelete route
 * through GetApiName.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class MemberBabyDeleteRequest : ApiRequest
    {
        public long Id { get; set; }
        /// <summary> 
        /// 请求API 
        /// </summary> 
        public override string GetApiName()
        {
            return "client/clientmember/memberBabydelete";
        }
    }
}
