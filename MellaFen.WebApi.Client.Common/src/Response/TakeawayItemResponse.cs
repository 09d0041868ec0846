/*
 * Response adding a list of TakeawayItemDto models, Items, to ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class TakeawayItemResponse: ApiResponse
    {
        public List<TakeawayItemDto> Items { get; set; }
    }

     
}
