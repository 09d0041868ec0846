using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models.PrintLable;

namespace MellaFen.WebApi.Client.Common.Response.PrintLable
{
    /// <summary>
    /// 调价单查询响应类
    /// </summary>
    public class AdjustPriceResponse : ApiResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        ///本页记录数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 调价单列表
        /// </summary>
        public List<AdjustPriceSheet> List { get; set; }
    }
}
