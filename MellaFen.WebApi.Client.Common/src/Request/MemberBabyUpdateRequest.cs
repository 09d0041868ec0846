/*
 * Sends a list of MemberBaby models in one request, not a single record, to the
 * client/clientmember/memberbabyupdate route.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;


namespace MellaFen.WebApi.Client.Common.Request
{
    public class MemberBabyUpdateRequest : ApiRequest
    {
        public List<MemberBaby> MemberBabyList { get; set; }

        /// <summary> 
        /// 请求API 
        /// </summary> 
        public override string GetApiName()
        {
            return "client/clientmember/memberbabyupdate";
        }
    }
}
