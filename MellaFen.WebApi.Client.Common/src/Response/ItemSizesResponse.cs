/*
 * Pairs an integer Count with an ItemSize list; the two are set independently.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemSizesResponse : ApiResponse
    {
        public int Count { get; set; }
        public List<ItemSize> ItemSizes { get; set; }
    }
}
