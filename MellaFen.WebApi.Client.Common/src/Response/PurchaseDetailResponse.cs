/*
 * Detail of one purchase sheet: the PurchaseSheet header in Info and its item lines as
 * PrintSetDetail rows in ItemList.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class PurchaseDetailResponse : ApiResponse
    {
        /// <summary>
        /// 进货单信息
        /// </summary>
        public PurchaseSheet Info { get; set; }
        /// <summary>
        /// 进货单商品详情
        /// </summary>
        public List<PrintSetDetail> ItemList { get; set; }
    }
}
