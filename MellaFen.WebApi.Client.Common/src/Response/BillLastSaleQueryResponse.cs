using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 查询最近的销售单据号列表的返回响应类 2016-05-26 整合 票据打印 
    /// </summary>
    public class BillLastSaleQueryResponse : ApiResponse
    {
        /// <summary>
        /// 最近的销售单据号列表
        /// </summary>
        public List<string> BillNoes { get; set; }
    }
}
