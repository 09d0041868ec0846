/*
 * Response adding a list of TakeawayBranchDto models, Branchs, to ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class TakeawayBranchResponse : ApiResponse
    {
        public List<TakeawayBranchDto> Branchs { get; set; }
    }
}
