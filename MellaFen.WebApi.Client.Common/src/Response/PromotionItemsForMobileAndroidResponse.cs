using System;
using System.Collections.Generic; 

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Items is List&lt;object&gt;, so each entry comes back as a JSON object and must be cast or
    /// converted before use.
    /// </summary>
    public class PromotionItemsForMobileAndroidResponse : ApiResponse
    {
        /// <summary>
        /// 上传返回Id;
        /// </summary>
        public int Total { get; set; } // must返回字段

        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 促销活动列表
        /// </summary>
        public List<Object> Items { get; set; }
    }
}
