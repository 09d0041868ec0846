/*
 * Response adding one list, Stocks, of StockRemainShow models to ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class StockDetailsResponse : ApiResponse
    {
        /// <summary>
        /// 实时库存对象
        /// </summary>
        public List<StockRemainShow> Stocks { get; set; }
    }
}
