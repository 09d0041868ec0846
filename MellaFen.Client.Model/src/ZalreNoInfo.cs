/*
 * Plain data holders for the ZalreNo payment exchange, with no logic. ZalreNoInfo, with its
 * Goods_Details lines, carries the request parameters, and ZalreNoReturnInfo carries what a return
 * or cancellation sends back. Property names keep their spelling and casing as they stand.
 */
using System.Collections.Generic;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 先进从ZalreNo支付系统传入的参数信息
    /// </summary>
    public class ZalreNoInfo
    {
        public ZalreNoInfo() { }

        public int interface_type { get; set; }
        public string softdog_id { get; set; }
        public string flow_no { get; set; }
        public string branch_no { get; set; }
        public string app_name { get; set; }
        public string app_ver { get; set; }
        public int EnableQueryOrderBtn { get; set; }
        public string server_ip { get; set; }
        public string evmetor_pay_id { get; set; }
        public string order_title { get; set; }
        /// <summary>
        /// Amounts are decimal, and nothing here checks that discountable_amount and
        /// undiscountable_amount add up to total_amount.
        /// </summary>
        public decimal total_amount { get; set; }
        public decimal discountable_amount { get; set; }
        public decimal undiscountable_amount { get; set; }
        public decimal refund_amount { get; set; }        
        public string OrgTradeTime { get; set; }
        public string out_trade_no { get; set; }
        public string pay_way { get; set; }
        public int RandomNoLen { get; set; }
        public string branch_name { get; set; }
        public string evmetor_posid { get; set; }
        public string evmetor_oper_id { get; set; }
        public string evmetor_oper_name { get; set; }
        /// <summary>
        /// The constructor does not create this list, so it stays null until it is assigned.
        /// </summary>
        public List<Goods_Details> goods_detail{ get; set; }
    }

    /// <summary>
    /// 先进从ZalreNo支付系统传入的参数信息
    /// </summary>
    public class Goods_Details
    { 
        public Goods_Details() { }

        public string goods_id { get; set; }
        public string goods_name { get; set; }
        /// <summary>
        /// qnantity is a string while price is decimal, so any quantity arithmetic needs the value
        /// parsed first.
        /// </summary>
        public string qnantity { get; set; }
        public decimal price { get; set; }
    }


    /// <summary>
    /// Zalreno退单、撤单返回信息
    /// </summary>
    public class ZalreNoReturnInfo
    {
        public ZalreNoReturnInfo() { }

        /// <summary>
        /// tradeflag is a plain int, and this class defines no named values for it.
        /// </summary>
        public int tradeflag { get; set; }
        public decimal total_amount { get; set; }
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string OrgTradeTime { get; set; }
        public string mobile_pay_way { get; set; }
        public string merchant_name { get; set; }
        public string qr_code { get; set; }
        public string qr_code_img_full_name { get; set; }
    }
}
