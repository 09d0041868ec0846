/*
 * Extends ApiResponse with a single list of ItemUnit models.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemUnitResponse : ApiResponse
    {
        public List<ItemUnit> ItemUnits { set; get; }
    }
}
