/*
 * Extends ApiResponse with the ChainSheetItemDto entries returned for a chain item price query.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryChainSheetItemPriceResponse:ApiResponse
    {
        public List<ChainSheetItemDto> Items { get; set; } 
    }
}
