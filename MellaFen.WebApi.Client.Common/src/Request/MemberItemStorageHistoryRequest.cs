/*
 * Narrows the member and branch pair of the get request to one item Id, routed to
 * client/clientmember/memberitemstoragehistory.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class MemberItemStorageHistoryRequest : ApiRequest
    {
        public long MemberId { get; set; }
        public long ItemId { get; set; }
        public long BranchId { get; set; }

        /// <summary> 
        /// 请求API 
        /// </summary> 
        public override string GetApiName()
        {
            return "client/clientmember/memberitemstoragehistory";
        }
    }
}
