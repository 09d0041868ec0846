/*
 * Declares no fields of its own; GetApiName returns client/clientitems/getbranchlist.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class GetBranchListRequest : ApiRequest
    {
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientitems/getbranchlist";
        }
    }
}
