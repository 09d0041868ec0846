/*
 * Detail of one promotion sheet: the PromotionSheet header in Info and its item lines as
 * PrintSetDetail rows in ItemList.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class PromotionDetailResponse : ApiResponse
    {
        /// <summary>
        /// 促销单信息
        /// </summary>
        public PromotionSheet  Info { get; set; }
        /// <summary>
        /// 促销单商品详情
        /// </summary>
        public List<PrintSetDetail> ItemList { get; set; }
    }
}
