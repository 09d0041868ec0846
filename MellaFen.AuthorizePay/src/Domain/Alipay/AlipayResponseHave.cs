/*
 * Response of the signed request flow, holding the cancel, query and refund sections of a reply.
 * It also builds follow-up query and cancel requests from an AlipayHavePay. Each gets biz_content
 * with the order number, JSON, utf-8 and RSA2 settings, a fresh timestamp, and a signature over
 * its parameters made with the merchant private key.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayResponseHave : AlipayResponse
    {
        public string trade_no { get; set; }
        public string out_trade_no { get; set; }
        public string trade_status { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
        public string sub_code { get; set; }
        public string sub_msg { get; set; }
        public string sign { get; set; }

        public AlipayTradePayResult alipay_trade_query_response { get; set; }

        public AliPayCancel alipay_trade_cancel_response { get; set; }

        public AlipayTradeRefundResult alipay_trade_refund_response { get; set; }

        /// <summary>
        /// The query also records the order number in orderno, so its GetOrderNo matches the
        /// biz_content.
        /// </summary>
        public override IRequest ChangeAsQueryRequest(IRequest request, int queryTime)
        {
            AlipayHaveQuery alipayRequest = AutoMapping.ChangeAs<AlipayHavePay, AlipayHaveQuery>(request as AlipayHavePay);
            AlipQueryHave alipQuery = new AlipQueryHave();
            alipQuery.out_trade_no = alipayRequest.orderno = request.GetOrderNo();
            alipayRequest.biz_content = Newtonsoft.Json.JsonConvert.SerializeObject(alipQuery);
            alipayRequest.sign_type = "RSA2";
            alipayRequest.format = "JSON";
            alipayRequest.charset = "utf-8";
            alipayRequest.sign_type = "RSA2";
            // The old signature is cleared before the parameters are collected, so it is not part
            // of the signed set; SortedDictionary orders the parameters by key before signing.
            alipayRequest.sign = null;
            alipayRequest.timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            IDictionary<string, string> parameters = new SortedDictionary<string, string>(Common.CreateDicry(alipayRequest));
            alipayRequest.sign = Common.SignAopRequest(parameters, alipayRequest.merchant_private_key, alipayRequest.charset, false, alipayRequest.sign_type);
            return alipayRequest;
        }

        /// <summary>
        /// Same steps as the query conversion, giving an AlipayHaveCancel; this method does not set
        /// orderno, which HandleResponseResult later takes from the reply.
        /// </summary>
        public override IRequest ChangeAsCancelRequest(IRequest request)
        {
             AlipayHaveCancel alipayRequest = AutoMapping.ChangeAs<AlipayHavePay, AlipayHaveCancel>(request as AlipayHavePay);
            AlipCancelHave alipQuery = new AlipCancelHave();
            alipQuery.out_trade_no = request.GetOrderNo();
            alipayRequest.biz_content = Newtonsoft.Json.JsonConvert.SerializeObject(alipQuery);
            alipayRequest.sign_type = "RSA2";
            alipayRequest.format = "JSON";
            alipayRequest.charset = "utf-8";
            alipayRequest.sign_type = "RSA2";
            alipayRequest.sign = null;
            alipayRequest.timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            IDictionary<string, string> parameters = new SortedDictionary<string, string>(Common.CreateDicry(alipayRequest));
            alipayRequest.sign = Common.SignAopRequest(parameters, alipayRequest.merchant_private_key, alipayRequest.charset, false, alipayRequest.sign_type);
            return alipayRequest;
        }
    }
}
