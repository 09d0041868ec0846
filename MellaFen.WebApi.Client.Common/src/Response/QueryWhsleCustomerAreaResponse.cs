/*
 * Returns WhsleCustomerAreaDto entries in Areas; the list is null until assigned, so check it
 * before iterating.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 批发客户区域
    /// </summary>
    public class QueryWhsleCustomerAreaResponse : ApiResponse
    {
        public List<WhsleCustomerAreaDto> Areas { get; set; }
    }
}
