/*
 * Returns salesman data as both a single Salesman and a SalesmanList, each set independently and
 * null when unset.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 收银机信息返回响应类
    /// </summary>
    public class SalesmanGetResponse : ApiResponse
    {
        /// <summary>
        /// 销售员信息
        /// </summary>
        public Salesman Salesman { get; set; }

        public List<Salesman> SalesmanList { get; set; } 
    }
}
