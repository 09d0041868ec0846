using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 最近的销售列表的返回响应类
    /// </summary>
    public class BillLastSaleResponse : ApiResponse
    {
        /// <summary>
        /// 最近的销售列表
        /// </summary>
        public List<BillQuery> Bills { get; set; }
    }
}
