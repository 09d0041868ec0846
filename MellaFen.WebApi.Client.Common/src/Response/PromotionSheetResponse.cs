/*
 * List of promotion sheet headers. TotalCount counts all matches and Count counts the rows in this
 * response, which can be fewer.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class PromotionSheetResponse : ApiResponse
    {
        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 本次查询出来的数量
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 单据列表头
        /// </summary>
        public List<PromotionSheet> List { get; set; }
        
    }
}
