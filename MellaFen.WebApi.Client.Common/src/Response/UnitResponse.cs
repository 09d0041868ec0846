using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 修改单位返回响应类
    /// </summary>
    public class UnitResponse : ApiResponse
    {
        /// <summary>
        /// 商品条数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 单位列表
        /// </summary>
        public List<Unit> Units { get; set; }
    }
}
