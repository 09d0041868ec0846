/*
 * A generic report result whose constructor creates an empty ReportData, which in turn creates an
 * empty Rows list, so Data and Rows start non-null while Total keeps T's default.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class QueryReportResponse<T> : Response.ApiResponse
    {
        public QueryReportResponse()
        {
            Data = new ReportData<T>();
        }

        public ReportData<T> Data { get; set; }
    }

    public class ReportData<T>
    {
        public ReportData()
        {
            Rows = new List<T>();
        }

        public List<T> Rows { get; set; }

        public T Total { get; set; }
    }
}
