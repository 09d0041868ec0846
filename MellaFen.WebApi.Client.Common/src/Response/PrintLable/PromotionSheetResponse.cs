using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models.PrintLable;

namespace MellaFen.WebApi.Client.Common.Response.PrintLable
{
    /// <summary>
    /// 促销单查询响应类
    /// </summary>
    public class PromotionSheetResponse : ApiResponse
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
        /// 促销单列表
        /// </summary>
        public List<PromotionSheet> List { get; set; }
    }
}
