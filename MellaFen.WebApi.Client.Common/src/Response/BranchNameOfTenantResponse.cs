/*
 * Wraps a list of Branch records in an ApiResponse; Branchs stays null unless it is assigned.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class BranchNameOfTenantResponse : ApiResponse
    {
        public List<Branch> Branchs { set; get; }
    }
}
