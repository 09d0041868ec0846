/*
 * Response adding a list of Branch models, Branchs, to ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class TDBranchResponse:ApiResponse
    {
        public List<Branch> Branchs { get; set; }
    }
}
