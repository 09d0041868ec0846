/*
 * Carries member and item Ids and a stored quantity, with no branch Id, to
 * client/clientmember/memberitemstoragesave.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class MemberItemStorageSaveRequest : ApiRequest
    {
        public long MemberId { get; set; }
        public long ItemId { get; set; }
        /// <summary>
        /// Decimal, so fractional quantities can be carried.
        /// </summary>
        public decimal CurrentStorageQty { get; set; }

        /// <summary> 
        /// 请求API 
        /// </summary> 
        public override string GetApiName()
        {
            return "client/clientmember/memberitemstoragesave";
        }
    }
}
