/*
 * Describes a WeChat Pay refund, which like the reversal needs the merchant certificate: Validate
 * throws when the certificate file for mch_id is missing, and GetCertificate2 loads it. Amounts
 * are integers: total_fee for the original order and refund_fee for the part given back.
 * HandleResponseResult reads the XML reply into a WeChatPayZyResponse. The query, dictionary and
 * header conversions throw, and the refund conversion returns the same object.
 */
using System.IO;
using System.Security.Cryptography.X509Certificates;


namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    using System;
    using System.Collections.Generic;
    using MellaFen.AuthorizePay.Encrypt;

    /// <summary>
    /// 付款码支付请求
    /// </summary>
    internal class WeChatPayZyRefundRequest : WechatPayRequestZyBase, IRequest
    {

        /// <summary>商户Key</summary>
        public string key { get; set; }

        /// <summary>公众账号ID</summary>
        public string appid { get; set; }

        /// <summary>商户号</summary>
        public string mch_id { get; set; }
        /// <summary>
        /// 子商户公众账号ID	
        /// 只在服务商模式下使用，需要时联系客服申请
        /// </summary>
        public string sub_appid { get; set; }
        /// <summary>
        /// 子商户号
        /// 只在服务商模式下使用，需要时联系客服申请
        /// </summary>
        public string sub_mch_id { get; set; }

        /// <summary>随机字符串</summary>
        public string nonce_str { get; set; }

        /// <summary>签名</summary>
        public string sign { get; set; }

        /// <summary>
        /// 签名类型
        /// </summary>
        public string sign_type { get; set; }

        /// <summary>
        /// Identifiers of the original payment; GetOrderNo reports out_trade_no.
        /// </summary>
        public string transaction_id { get; set; }
        public string out_trade_no { get; set; }

        /// <summary>
        /// 商户退款单号
        /// </summary>
        public string out_refund_no { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public int total_fee { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public int refund_fee { get; set; }

        /// <summary>
        /// 退款货币种类	
        /// CNY	
        /// </summary>
        public string refund_fee_type { get; set; }

        /// <summary>
        /// 退款原因
        /// </summary>
        public string refund_desc { get; set; }
        /// <summary>
        /// 退款资金来源	
        /// 仅针对老资金流商户使用
        /// REFUND_SOURCE_UNSETTLED_FUNDS---未结算资金退款（默认使用未结算资金退款）
        /// REFUND_SOURCE_RECHARGE_FUNDS---可用余额退款
        /// </summary>
        public string refund_account { get; set; }

        /// <summary>
        /// 通知地址
        /// 异步接收微信支付退款结果通知的回调地址，通知URL必须为外网可访问的url，不允许带参数
        /// 如果参数中传了notify_url，则商户平台上配置的回调地址将不会生效。
        /// </summary>
        public string notify_url { get; set; }

        #region interface RequestTemplate<PayTypeZy=WechatPayZyResponse>  成员

        /// <summary>
        /// 转化为对应的查询请求
        /// </summary>
        /// <returns></returns>
        public IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            // A refund has no query form here, so this always throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 转化为对应比的退款请求
        /// </summary>
        /// <returns></returns>
        public IRequest ChangeAsRefundRequest()
        {
            // A refund request is already the refund request.
            return this;
        }

        /// <summary>
        /// 接口名
        /// </summary>
        /// <returns></returns>
        public string GetApiName()
        {
            // This endpoint is one of the certificate-requiring interfaces named on
            // GetCertificate2.
            return "https://api.mch.weixin.qq.com/secapi/pay/refund";
        }

        /// <summary>
        /// 请求头参数
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> GetHeaderParameters()
        {
            // GetHeaderParameters and GetParameters both throw NotSupportedException, because this
            // request has no header or key/value form.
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
            // the indexer throws KeyNotFoundException.
            SortedDictionary<string, object> Datas = Common.FromXml(responseData.ToString());
            WeChatPayZyResponse rsData = new WeChatPayZyResponse();
            rsData.return_code = Datas["return_code"].ToString();
            rsData.return_msg = Datas["return_msg"].ToString();
            if (rsData.return_code == "SUCCESS")
            {
                rsData.result_code = Datas["result_code"].ToString();
                // On business success only transaction_id and out_trade_no are read; refund
                // identifiers and amounts in the reply are not copied into the response.
                if (rsData.result_code == "SUCCESS")
                {
                    rsData.transaction_id = Datas["transaction_id"].ToString();
                    rsData.out_trade_no = Datas["out_trade_no"].ToString();
                    rsData.transaction_id = Datas["transaction_id"].ToString();
                }
                else
                {
                    // A business failure must carry both err_code and err_code_des.
                    rsData.err_code = Datas["err_code"].ToString();
                    rsData.err_code_des = Datas["err_code_des"].ToString();
                }

            }
            return rsData;

        }

        /// <summary>
        /// 目前需要带证书的接口有 退款 ，协议模式的撤销
        /// </summary>
        /// <returns></returns>
        public override X509Certificate2 GetCertificate2()
        {
            //证书路径
            string certPath = Path.Combine(WeChatPayConfig.WXCERTIFICATE_URL, @"certificate\") + mch_id + @"_cert.p12";
            X509Certificate2 certificate2 = null;
            if (File.Exists(certPath))
            {
                // mch_id doubles as the p12 password. A missing file returns null, so a caller
                // that skips Validate can get a null certificate.
                certificate2 = new X509Certificate2(certPath, mch_id, X509KeyStorageFlags.MachineKeySet |
                    X509KeyStorageFlags.PersistKeySet);
            }
            return certificate2;
        }

        /// <summary>
        /// 验证参数合法性
        /// </summary>
        public void Validate()
        {
            //证书路径
            string certPath = Path.Combine(WeChatPayConfig.WXCERTIFICATE_URL, @"certificate\") + mch_id + @"_cert.p12";
            // Uses the same path as GetCertificate2, e.g. C:\pay with mch_id M1 gives
            // C:\pay\certificate\M1_cert.p12. A missing file throws a plain Exception.
            if (!File.Exists(certPath)) //如果路径不存在 
            {
                throw new Exception("该操作需要下载证书安装!");
            }
            
        }
        #endregion
    }
}
