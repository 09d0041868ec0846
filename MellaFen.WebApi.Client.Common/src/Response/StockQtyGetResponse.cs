using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 实时的库存量查询的返回响应类
    /// </summary>
    public class StockQtyGetResponse : ApiResponse
    {
        /// <summary>
        /// 库存信息
        /// </summary>
        public  List<StockRemainProp> Stocks { get; set; }
    }
}
