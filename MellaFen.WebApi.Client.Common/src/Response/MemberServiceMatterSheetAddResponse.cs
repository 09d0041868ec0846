/*
 * Response returning the created sheet as a single MemberServiceMatterSheetDto.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServiceMatterSheetAddResponse : ApiResponse
    {


        public MemberServiceMatterSheetDto DtoEntity { get; set; }

    }
}
