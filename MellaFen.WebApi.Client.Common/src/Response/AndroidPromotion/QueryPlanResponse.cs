/*
 * Paged response carrying a list of promotion PlanMaster entries plus the ApiPageResponse paging
 * data.
 */
using MellaFen.WebApi.Client.Common.Models.AndroidPromotion;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.AndroidPromotion
{
    public class QueryPlanResponse : ApiPageResponse
    {
        public List<PlanMaster> Plans { get; set; }
    }
}
