using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Generic paged result.
    /// </summary>
    public class QueryBaseResponse<T> : ApiResponse
    {
        /// <summary>
        /// These three can be set from outside, like PagingData.
        /// </summary>
        public int TotalItems { get; set; }

        public bool HasPreviousPage { get; set; }

        public bool HasNextPage { get; set; }

        /// <summary>
        /// Items on the current page.
        /// </summary>
        public List<T> PagingData { get; set;}
    }
}
