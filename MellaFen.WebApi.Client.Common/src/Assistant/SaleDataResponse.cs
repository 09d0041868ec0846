/*
 * An ApiResponse with today's and this month's figures as strings, plus a per-day list of X/Y
 * pairs.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class SaleDataResponse : Response.ApiResponse
    {
        public string DataOfToday { get; set; }

        public string DataOfThisMonth { get; set; }

        public IList<ChatDataTemplate> DataOfEveryDay { get; set; }
    }
}
