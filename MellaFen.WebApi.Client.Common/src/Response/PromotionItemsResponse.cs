using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 促销活动商品中的促销活动等信息返回响应类
    /// </summary>
    public class PromotionItemsResponse : ApiResponse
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
        /// 促销活动商品中促销活动列表
        /// </summary>
        public List<PromotionWorking> Items { get; set; }
        /// <summary>
        /// 优惠券信息列表
        /// </summary>
        public List<CouponInfo> Coupons { get; set; }
    }
}
