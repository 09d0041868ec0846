/*
 * Extends ApiResponse with the WhsleSheetMasterDto sheets returned for the can-refund query.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryCanRefundSheetResponse:ApiResponse
    {
        public List<WhsleSheetMasterDto> Sheets { get; set; } 
    }
}
