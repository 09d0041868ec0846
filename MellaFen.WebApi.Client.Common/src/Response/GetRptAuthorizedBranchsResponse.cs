/*
 * Extends ApiResponse with a list of Branch models, null unless assigned.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class GetRptAuthorizedBranchsResponse:ApiResponse
    {
       public List<Branch> Branchs { get; set; }
    }
}
