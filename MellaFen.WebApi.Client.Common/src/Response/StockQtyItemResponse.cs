/*
 * Response that shares the property name StockQtyList with StockAllQtyResponse but holds
 * StockQtyItem models.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class StockQtyItemResponse : ApiResponse 
    {
        public List<StockQtyItem> StockQtyList { get; set; }
    }
}
