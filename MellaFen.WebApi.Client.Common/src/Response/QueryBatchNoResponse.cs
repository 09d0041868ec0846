/*
 * Response wrapping a list of BatchNoDto entries in a property named Data.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryBatchNoResponse : ApiResponse
    {
        public List<BatchNoDto> Data { get; set; }
    }
}
