/*
 * An ApiRequest with branch, category, group type, date range, query text and page index; PageSize
 * is always 20, and JsonIgnore leaves it out of JSON.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class ReportRequest : Request.ApiRequest
    {
        public long BranchId { get; set; }

        public long CategoryId { get; set; }

        public string GroupType { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Query { get; set; }

        public int PageIndex { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public int PageSize { get { return 20; } }
    }
}
