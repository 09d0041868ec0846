/*
 * Paged list of StockSheet entries, with Count, TotalItems and TotalPages integers for the
 * caller's paging.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class StockSheetsResponse : ApiResponse
    {
        public int Count { get; set; }

        public int TotalItems { get; set; }

        public int TotalPages { get; set; }

        public List<StockSheet> StockSheets { get; set; }
    }
}
