using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 供应商信息返回响应类
    /// </summary>
    public class VendorsResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 供应商列表
        /// </summary>
        public List<Vendor> Vendors { get; set; }
    }
}
