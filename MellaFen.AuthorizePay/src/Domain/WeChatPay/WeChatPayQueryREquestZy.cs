/*
 * Represents a WeChat Pay order query. It holds the merchant, order and signing fields that
 * WeChatPayZyRequest.ChangeAsQueryRequest copies in and signs. HandleResponseResult turns the XML
 * reply into a WeChatPayZyResponse with trade state, transaction id, amounts and finish time.
 * Validate accepts everything, while the dictionary, header and refund conversions throw.
 */
using System;
using System.Collections.Generic;
using MellaFen.AuthorizePay.Encrypt;


namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    /// <summary>
    /// 查询请求
    /// </summary>
    internal class WeChatPayQueryREquestZy : WechatPayRequestZyBase, IRequest
    {
        /// <summary>公众账号ID</summary>
        public string appid { get; set; }

        /// <summary>商户号</summary>
        public string mch_id { get; set; }

        /// <summary>微信订单号</summary>
        public string transaction_id { get; set; }

        /// <summary>商户订单号</summary>
        public string out_trade_no { get; set; }

        /// <summary>随机字符串</summary>
        public string nonce_str { get; set; }

        /// <summary>签名</summary>
        public string sign { get; set; }

        /// <summary>
        /// 签名类型
        /// </summary>
        public string sign_type { get; set; }
        /// <summary>
        /// 子商户号  sub_appid
        /// 需要子商户资质请联系客服申请。
        /// </summary>
        public string sub_mch_id { get; set; }

        /// <summary>商户Key</summary>
        public string key { get; set; }

        /// <summary>
        /// 转化为对应的查询请求
        /// </summary>
        /// <returns></returns>
        public IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            // Returns a new WeChatPayQueryRequest, a different type, with nothing copied; both
            // arguments are unused.
            return new WeChatPayQueryRequest();
        }

        /// <summary>
        /// 转化为对应比的退款请求
        /// </summary>
        /// <returns></returns>
        public IRequest ChangeAsRefundRequest()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 接口名
        /// </summary>
        /// <returns></returns>
        public string GetApiName()
        {
            return "https://api.mch.weixin.qq.com/pay/orderquery";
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

            // Keys read without ContainsKey must exist, or the SortedDictionary indexer throws:
            // return_code and return_msg always, and result_code on SUCCESS.
            SortedDictionary<string, object> Datas = Common.FromXml(responseData.ToString());
            WeChatPayZyResponse rsData = new WeChatPayZyResponse();
            rsData.return_code = Datas["return_code"].ToString();
            rsData.return_msg = Datas["return_msg"].ToString();
            // When return_code is not SUCCESS, only return_code and return_msg are filled.
            if (rsData.return_code == "SUCCESS")
            {
                rsData.result_code = Datas["result_code"].ToString();
                // The error fields are read only on business failure; trade_state is read only
                // when it is present.
                if (rsData.result_code != "SUCCESS")
                {
                    rsData.err_code = Datas["err_code"].ToString();
                    rsData.err_code_des = Datas["err_code_des"].ToString();
                }
                if (Datas.ContainsKey("trade_state"))
                    rsData.trade_state = Datas["trade_state"].ToString();

                // transaction_id is required only for a paid order with a successful business
                // result. coupon_fee arrives in fen and is stored as yuan text, e.g. "150" gives
                // "1.5".
                if (rsData.trade_state == "SUCCESS" && rsData.result_code == "SUCCESS")
                {
                    rsData.transaction_id = Datas["transaction_id"].ToString();
                    if (Datas.ContainsKey("coupon_fee"))
                        rsData.coupon_fee = Convert.ToDecimal(Math.Round(decimal.Parse(Datas["coupon_fee"].ToString()), 2) / new decimal(100)).ToString();
                }
                // total_fee and time_end are taken whenever present, even for an unpaid order or a
                // business failure. total_fee stays in fen as an int, and a non-numeric value
                // throws FormatException.
                if (Datas.ContainsKey("total_fee"))
                    rsData.total_fee = Convert.ToInt32(Datas["total_fee"]);
                if (Datas.ContainsKey("time_end"))
                    rsData.time_end = Datas["time_end"].ToString();
            }

            return rsData;
        }

        /// <summary>
        /// 验证参数合法性
        /// </summary>
        public void Validate()
        {
        }
    }
}
