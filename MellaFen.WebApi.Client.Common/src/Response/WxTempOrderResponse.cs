/*
 * Describes a temporary order: order number, amount, pay status, time, quantity, branch details
 * and its detail lines. WxTempOrderDetailResponse is a plain line type that does not derive from
 * ApiResponse.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class WxTempOrderResponse: ApiResponse
    {
        public string OrderNo { get; set; }

        public decimal ReallPay { get; set; }

        /// <summary>
        /// 0 失败
        /// 1 支付成功
        /// 已删除
        /// 
        /// </summary>
        public int PayStatus { get; set; }

        /// <summary>
        /// Text form of the status, kept beside the int PayStatus; nothing here keeps the two in
        /// step.
        /// </summary>
        public string PayStatusStr { get; set; }

        /// <summary>
        /// 下单时间，格式yyyyMMddHHmmss
        /// </summary>
        public string OrderTime { get; set; }

        /// <summary>
        /// 订单总数量
        /// </summary>
        public int TotalQty { get; set; }

        /// <summary>
        /// 门店名字
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 门店电话
        /// </summary>
        public string Mphone { get; set; }

        /// <summary>
        /// Order lines; null until assigned.
        /// </summary>
        public List<WxTempOrderDetailResponse> ListDetail { get; set; }
 
        /// <summary>
        /// 门店Id
        /// </summary>
        public  long BranchId { get; set; }
        //门店logo
        public string LogoPath { get; set; }

        /// <summary>
        /// Undocumented long that reads 0 when unset; no code here bounds it.
        /// </summary>
        public long MaxLimit { get; set; }
    }

    public class WxTempOrderDetailResponse
    {
        public string Name { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 销售单价
        /// </summary>
        public decimal SalePrice { get; set; }


        /// <summary>
        /// Price2 sits beside SalePrice as a separate decimal, and this type does not relate the
        /// two.
        /// </summary>
        public decimal Price2 { get; set; }

        /// <summary>
        /// 计量单位值
        /// </summary>
        public string UnitName { get; set; }

        public string Specification { get; set; }
    }
}
