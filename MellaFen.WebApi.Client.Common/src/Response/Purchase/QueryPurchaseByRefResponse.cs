/*
 * Response for purchase sheets matched by a reference number, returned as PurchaseByRefDto rows in
 * Datas.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.Purchase
{
    /// <summary>
    /// 根据参考号查询采购单响应正文
    /// </summary>
    public class QueryPurchaseByRefResponse : ApiResponse
    {
        public List<PurchaseByRefDto> Datas { get; set; }
    }
}
