/*
 * Returns item details as a list of ProductResponse, each of which is itself a full ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class WxItemResponse : ApiResponse
    {
        public List<ProductResponse> ListDetail { get; set; }
    }
}
