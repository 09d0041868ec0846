/*
 * Derives from ApiPageResponse rather than ApiResponse and adds the Customers list.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryWhsleCustomerResponse : ApiPageResponse
    {
        public List<WhsleCustomerDto> Customers { get; set; }
    }
}
