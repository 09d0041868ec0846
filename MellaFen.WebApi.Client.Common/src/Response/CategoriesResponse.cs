using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 商品类别信息返回响应类
    /// </summary>
    public class CategoriesResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 商品类别列表
        /// </summary>
        public List<Category> Categories { get; set; }
    }
}
