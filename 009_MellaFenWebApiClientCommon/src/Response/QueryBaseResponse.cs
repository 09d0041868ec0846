using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Generic paged result.
    /// </summary>
    public class QueryBaseResponse<T> : ApiResponse
    {
        /// <summary>
        /// These three have no setter, so only a constructor of this type could assign them. Only
        /// PagingData can be set from outside.
        /// </summary>
        public int TotalItems { get; }

        public bool HasPreviousPage { get; }

        public bool HasNextPage { get; }

        /// <summary>
        /// Items on the current page.
        /// </summary>
        public List<T> PagingData { get; set;}
    }
}
