/*
 * Returns a list of WhsleItemPriceDto rows in Items on top of ApiResponse.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryWhsleItemResponse : ApiResponse
    {
        public List<WhsleItemPriceDto> Items { get; set; }
    }
}
