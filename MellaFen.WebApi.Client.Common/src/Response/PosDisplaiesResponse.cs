using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 客显画面的返回响应类
    /// </summary>
    public class PosDisplaiesResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 客显画面列表
        /// </summary>
        public List<PosDisplay> Displaies { get; set; }
    }
}
