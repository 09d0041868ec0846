/*
 * Bill check result holding the server date and time as strings, plus the SaleFlow lines. Code
 * starts at 1 from ApiResponse until it is set.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class BillCheckResponse : ApiResponse
    {
        /// <summary>
        /// 服务器日期
        /// </summary>
        public string ServerDate { get; set; }
        /// <summary>
        /// 服务器时间
        /// </summary>
        public string ServerTime { get; set; }

        /// <summary>
        /// 商品详细
        /// </summary>
        public List<SaleFlow> SaleFlows { get; set; }
    }
}
