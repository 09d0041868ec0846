using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 门店查询的返回响应类
    /// </summary>
    public class BranchsResponse : ApiResponse
    {
        /// <summary>
        /// 门店列表
        /// </summary>
        public List<Branch> Branchs { get; set; }
    }
}
