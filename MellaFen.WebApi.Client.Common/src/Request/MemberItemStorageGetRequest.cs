/*
 * Pairs a member Id with a branch Id and names the client/clientmember/memberitemstorageget route
 * for the lookup.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class MemberItemStorageGetRequest : ApiRequest
    {
        public long MemberId { get; set; }
        public long BranchId { get; set; }

        /// <summary> 
        /// 请求API 
        /// </summary> 
        public override string GetApiName()
        {
            return "client/clientmember/memberitemstorageget";
        }
    }
}
