/*
 * Pairs an integer Count with an ItemTaste list; the two are set independently.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemTastesResponse : ApiResponse
    {
        public int Count { get; set; }
        public List<ItemTaste> ItemTastes { get; set; }
    }
}
