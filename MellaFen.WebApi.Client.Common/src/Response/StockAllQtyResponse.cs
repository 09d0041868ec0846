/*
 * Response adding a list of StockQty models, StockQtyList, to ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class StockAllQtyResponse : ApiResponse
    {
        public List<StockQty> StockQtyList { get; set; }
    }
}
