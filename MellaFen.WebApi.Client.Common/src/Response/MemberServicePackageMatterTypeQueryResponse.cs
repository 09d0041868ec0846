/*
 * Response listing package matter types, each given as a long id, a name and a code.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServicePackageMatterTypeQueryResponse : ApiResponse
    {
        public List<MemberServicePackageMatterTypeQueryDTO> List { get; set; }
    }

    public class MemberServicePackageMatterTypeQueryDTO
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
