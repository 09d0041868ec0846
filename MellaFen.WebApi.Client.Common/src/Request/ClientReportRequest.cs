/*
 * Paged request wrapping caller-typed content with a page number and page size.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class ClientReportRequest<T> : ApiRequest
    {
        public int PageNumber { get; set; }

        public int PageRows { get; set; }

        public T Content { get; set; }
    }
}
