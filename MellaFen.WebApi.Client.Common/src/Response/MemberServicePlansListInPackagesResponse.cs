/*
 * Response reusing MemberServicePlansAndPackagesListDTO rows for plans listed inside packages.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServicePlansListInPackagesResponse :ApiResponse
    {
        public List<MemberServicePlansAndPackagesListDTO> list { get; set; }
    }
}
