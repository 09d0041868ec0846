using MellaFen.WebApi.Client.Common.Models.PrintLable;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.PrintLable
{
    /// <summary>
    /// 促销单详情
    /// </summary>
    public class PromotionDetailResponse : ApiResponse
    {
        /// <summary>
        /// 促销详情主表
        /// </summary>
        public PromotionSheet Info { get; set; }
        /// <summary>
        /// 促销详情
        /// </summary>
        public List<PrintSetDetail> ItemList { get; set; }
    }
}
