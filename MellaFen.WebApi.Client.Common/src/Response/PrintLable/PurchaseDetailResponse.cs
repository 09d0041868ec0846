using MellaFen.WebApi.Client.Common.Models.PrintLable;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.PrintLable
{
    /// <summary>
    /// 采购订单详情
    /// </summary>
    public class PurchaseDetailResponse : ApiResponse
    {
        /// <summary>
        /// 采购详情主表
        /// </summary>
        public PurchaseSheet Info { get; set; }
        /// <summary>
        /// 采购详情
        /// </summary>
        public List<PrintSetDetail> ItemList { get; set; }
    }
}
