/*
 * Response wrapping a list of consume records, each a MemberServiceMatterSheetConsumeDto; the list
 * is null when nothing is assigned.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServiceMatterSheetConsumeQueryResponse : ApiResponse
    {
        public List<MemberServiceMatterSheetConsumeDto> DtoEntityList { get; set; }
    }
}
