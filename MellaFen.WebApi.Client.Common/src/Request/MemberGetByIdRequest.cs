/*
 * Looks up a single member by numeric MemberId through the member get-by-id route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class MemberGetByIdRequest : ApiRequest
    {

        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }


        public override string GetApiName()
        {
            return "client/clientmember/membergetbyid";
        }
    }
}
