/*
 * Shared field set for gateway WeChat Pay requests, plus the conversion of such a request into an
 * order-status query. Each concrete request supplies its endpoint and its own response parsing,
 * and GetOrderNo reports out_trade_no. DetailInfo and goods_detail describe order detail
 * structures whose prices are integers.
 */
using System.Collections.Generic;

namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    abstract class WeChatPayRequestBase : RequestBase, IRequest
    {

        public string appid { get; set; }

        public string sub_appid { get; set; }

        public string mch_id { get; set; }

        public string sub_mch_id { get; set; }

        public string device_info { get; set; }

        public string nonce_str { get; set; }

        public string sign { get; set; }

        public string body { get; set; }

        public string detail { get; set; }

        public string attach { get; set; }

        public string out_trade_no { get; set; }

        /// <summary>
        /// Amount in fen as an integer. WeChatPayPayment leaves it 0 and carries the sale amount in
        /// request_data.
        /// </summary>
        public int total_fee { get; set; }

        public string fee_type { get; set; }

        public string spbill_create_ip { get; set; }

        public string time_start { get; set; }

        public string time_expire { get; set; }

        public string goods_tag { get; set; }

        public string auth_code { get; set; }

        /// <summary>
        /// Holds the merchant key read from the WxPayMd5Key setting.
        /// </summary>
        public string key { get; set; }

        public string out_refund_no { get; set; }

        /// <summary>
        /// Refund amount in fen, so 5.50 becomes 550.
        /// </summary>
        public int refund_fee { get; set; }


        public string app_name { get; set; }

        public string softdog_id { get; set; }

        /// <summary>
        /// version and request_data are filled from the RSA helper: its version string and the
        /// encrypted newline-joined plaintext.
        /// </summary>
        public string version { get; set; }

        public string request_data { get; set; }

        public string notify_url { get; set; }

        /// <summary>
        /// WeChatPayPayment sets this to A for sales and B for returns.
        /// </summary>
        public string sell_way { get; set; }

        public string branch_no { get; set; }

        public string wxpay_serverip { get; set; }

        public string cus_name { get; set; }

        public string flow_no { get; set; }


        public override string GetOrderNo()
        {
            return out_trade_no;
        }

        /// <summary>
        /// Each concrete request parses the raw reply into its own response type and returns null
        /// for a null reply.
        /// </summary>
        public abstract IResponse HandleResponseResult(object responseData);

        public virtual IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            // Fields are mapped through RequestBase into a new query request, and then
            // out_trade_no is replaced with the order number to query.
            var queryRequest = AutoMapping.ChangeAs<RequestBase, WeChatPayQueryRequest>(this);
            queryRequest.out_trade_no = queryOrderNo;
            return queryRequest;
        }

    }

    /// <summary>
    /// 商品信息结构
    /// </summary>
    public class DetailInfo
    {
        /// <summary>
        /// 订单原价
        /// </summary>
        public int cost_price { get; set; }
        /// <summary>
        ///商品小票ID
        /// </summary>
        public string receipt_id { get; set; }

        ///<summary>
        ///单品列表主要用于商家传入一次性购买的商品详情，以用于防台、优惠核算及后续的售后管理
        ///单品列表
        ///</summary>
        public List<goods_detail> goods_detail { get; set; }
    }

    /// <summary>
    /// 商品信息结构
    /// </summary>
    public class goods_detail
    {
        /// <summary>
        /// 商品编号
        ///单品ID
        /// </summary>
        public string goods_id { get; set; }
        /// <summary>
        /// 微信侧商品编号
        ///微信为单品创建的ID
        /// </summary>
        public string wxpay_goods_id { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string goods_name { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int quantity { get; set; }
        ///<summary>
        ///商品金额
        ///商品单价，如果商户有优惠，需传输商品折扣后的单价
        ///</summary>
        public int price { get; set; }
    }
}
