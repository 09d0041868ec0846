/*
 * Pairs an integer Count with an ItemColor list; nothing here ties Count to the list's length.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemColorsResponse : ApiResponse
    {
        public int Count { get; set; }
        public List<ItemColor> ItemColors { get; set; }
    }
}
