using MellaFen.WebApi.Client.Common.Models.PrintLable;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.PrintLable
{
    /// <summary>
    /// 调价单详情
    /// </summary>
    public class AdjustPriceDetailResponse : ApiResponse
    {
        /// <summary>
        /// 调价单详情基本信
        /// </summary>
        public PurchaseSheet Info { get; set; }
        /// <summary>
        ///调价详情信
        /// </summary>
        public List<PrintSetDetail> ItemList { get; set; }
    }
}
