/*
 * Response wrapping a list of MemberServiceMatterSheetDto entries returned by a sheet query.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServiceMatterSheetQueryResponse : ApiResponse
    {
        public List<MemberServiceMatterSheetDto> DtoEntityList { get; set; }
    }
}
