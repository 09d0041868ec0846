/*
 * Describes a WeChat Pay barcode (micropay) charge built from the customer's auth_code, the order
 * number, the amount as integer total_fee, and the signing key. HandleResponseResult reads the XML
 * reply into a WeChatPayZyResponse. ChangeAsQueryRequest builds a signed order query for following
 * up the same payment. The refund, dictionary and header forms throw.
 */
namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    using System;
    using System.Collections.Generic;
    using MellaFen.AuthorizePay.Encrypt;
using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// 付款码支付请求
    /// </summary>
    internal class WeChatPayZyRequest : WechatPayRequestZyBase, IRequest
    {

        /// <summary>公众账号ID</summary>
        public string appid { get; set; }

        /// <summary>商户号</summary>
        public string mch_id { get; set; }

        /// <summary>设备号(自定义参数，可以为终端设备号(门店号或收银设备ID)，PC网页或公众号内支付可以传"WEB")必填</summary>
        /// 微信支付当前对device_info参数不参与md5计算，直接以明文传输到后台，故不建议上送过于复杂的格式，请仅传入如010、001这种简单的{2}至{5}数字串。
        public string device_info { get; set; }

        /// <summary>随机字符串</summary>
        public string nonce_str { get; set; }

        /// <summary>签名</summary>
        public string sign { get; set; }

        /// <summary>
        /// 签名类型
        /// </summary>
        public string sign_type { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        public string body { get; set; }
        /// <summary>
        /// 商品详情	非必填
        /// </summary>
        public string detail { get; set; }
        /// <summary>
        /// 附加数据
        /// </summary>
        public string attach { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 订单金额
        /// </summary>
        public int total_fee { get; set; }

        /// <summary>
        /// 货币类型
        /// </summary>
        public string fee_type { get; set; }

        /// <summary>
        /// 商户端的ip地址
        /// </summary>
        public string spbill_create_ip { get; set; }

        /// <summary>商品标记</summary>
        /// 商品标记，代金券或立减优惠功能的参数，说明详见代金券或立减优惠
        public string goods_tag { get; set; }

        /// <summary>授权码</summary>
        /// 扫码支付授权码，设备读取用户微信中的条码或者二维码信息
        public string auth_code { get; set; }

        /// <summary>商户Key</summary>
        public string key { get; set; }

        /// <summary>
        /// 子商户号
        /// </summary>
        public string sub_mch_id { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string version { get; set; }

        #region interface RequestTemplate<PayTypeZy=WechatPayZyResponse>  成员

        /// <summary>
        /// 转化为对应的查询请求
        /// </summary>
        /// <returns></returns>
        public IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            // Fields are copied into a WeChatPayQueryREquestZy through AutoMapping; historyBill is
            // not used.
            var t = AutoMapping.ChangeAs<WechatPayRequestZyBase, WeChatPayQueryREquestZy>(this);
            // The order number is set before signing because the signature must cover the queried
            // out_trade_no; setting it afterwards would leave a signature over the old value.
            t.out_trade_no = queryOrderNo;
            // Signs with the key carried over from this request, so key must be set before
            // conversion.
            t.sign = Common.MakeSign(t, t.key);
            return t;
        }

        /// <summary>
        /// 转化为对应比的退款请求
        /// </summary>
        /// <returns></returns>
        public IRequest ChangeAsRefundRequest()
        {
            // There is no refund form, so this always throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 接口名
        /// </summary>
        /// <returns></returns>
        public string GetApiName()
        {
            // Barcode payment endpoint. GetCertificate2 is not overridden, so the base returns
            // null and no certificate is supplied.
            return "https://api.mch.weixin.qq.com/pay/micropay";
        }

        /// <summary>
        /// 请求头参数
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> GetHeaderParameters()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取订单号
        /// </summary>
        /// <returns></returns>
        public string GetOrderNo()
        {
            return out_trade_no;
        }

        /// <summary>
        /// 请求参数列表
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> GetParameters()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 将通过接口返回数据反序列为对象
        /// </summary>
        /// <param name="responseData"></param>
        /// <returns></returns>
        public IResponse HandleResponseResult(object responseData)
        {
            if (responseData == null)
            {
                return null;
            }
            // return_code and return_msg must be present, and on SUCCESS so must result_code, or
            // the SortedDictionary indexer throws KeyNotFoundException.
            SortedDictionary<string, object> Datas = Common.FromXml(responseData.ToString());
            WeChatPayZyResponse rsData = new WeChatPayZyResponse();

            rsData.return_code = Datas["return_code"].ToString();
            rsData.return_msg = Datas["return_msg"].ToString();
            if (rsData.return_code == "SUCCESS")
            {
                rsData.result_code = Datas["result_code"].ToString();

                // A paid reply must carry transaction_id and out_trade_no. coupon_fee is optional
                // and is turned from fen into yuan text, e.g. "150" gives "1.5" and "5" gives
                // "0.05".
                if (rsData.result_code == "SUCCESS")
                {
                    rsData.transaction_id = Datas["transaction_id"].ToString();
                    rsData.out_trade_no = Datas["out_trade_no"].ToString();
                    rsData.transaction_id = Datas["transaction_id"].ToString();
                    if (Datas.ContainsKey("coupon_fee"))
                        rsData.coupon_fee = Convert.ToDecimal(Math.Round(decimal.Parse(Datas["coupon_fee"].ToString()), 2) / new decimal(100)).ToString();
                }
                else
                {
                    // A business failure must carry err_code and err_code_des, and the trade
                    // number fields stay unset.
                    rsData.err_code = Datas["err_code"].ToString();
                    rsData.err_code_des = Datas["err_code_des"].ToString();
                }
            }

            return rsData;

        }


        /// <summary>
        /// 验证参数合法性
        /// </summary>
        public void Validate()
        {
        }
        #endregion

    }
}
