/*
 * Pairs a Count with an ItemPackageBox list; neither value constrains the other here.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemPackageBoxesResponse : ApiResponse
    {
        public int Count { get; set; }
        public List<Models.ItemPackageBox> list { get; set; }
    }
}
