/*
 * Extends ApiResponse with two collections, service matters and query-model service types, typed
 * as ICollection rather than List.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServiceMatterRechargeInitResponse : ApiResponse
    {
        public ICollection<MemberServiceMatterDto> ServiceMatterList { get; set; }
        public ICollection<QueryModelDto> ServiceTypeList { get; set; }
    }
}
