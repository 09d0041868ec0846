/*
 * Response for purchase orders matched by a reference number, returned as POSheetByRefDto rows in
 * Datas.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.Purchase
{
    /// <summary>
    /// 根据参考号查询采购订单响应正文
    /// </summary>
    public class QueryPOByRefResponse : ApiResponse
    {
        public List<POSheetByRefDto> Datas { get; set; }
    }
}
