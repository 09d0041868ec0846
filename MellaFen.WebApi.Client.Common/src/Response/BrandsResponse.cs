using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 品牌信息返回响应类
    /// </summary>
    public class BrandsResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 品牌列表
        /// </summary>
        public List<Brand> Brands { get; set; }
    }
}
