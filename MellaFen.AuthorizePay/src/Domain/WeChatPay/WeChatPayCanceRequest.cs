/*
 * Describes a WeChat Pay order reversal, which needs the merchant's client certificate. Validate
 * refuses to proceed when the certificate file for mch_id is absent, and GetCertificate2 loads
 * that same file. The request has no dictionary or header form. HandleResponseResult reads the XML
 * reply into a WeChatPayZyResponse, and the request can be mapped to a refund request.
 */
using System;
using System.Collections.Generic;
using MellaFen.AuthorizePay.Encrypt;
using System.Security.Cryptography.X509Certificates;
using System.IO;


namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    /// <summary>
    /// 作废请求
    /// </summary>
    internal class WechatPayCanceRequest : WechatPayRequestZyBase, IRequest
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

        /// <summary>商户Key</summary>
        public string key { get; set; }
        /// <summary>
        /// 签名类型
        /// </summary>
        public string sign_type { get; set; }

        /// <summary>
        /// 子商户号  sub_appid
        /// 需要子商户资质请联系客服申请。
        /// </summary>
        public string sub_mch_id { get; set; }

        /// <summary>
        /// 验证参数合法性
        /// </summary>
        public void Validate()
        {
            //证书路径
            string certPath = Path.Combine(WeChatPayConfig.WXCERTIFICATE_URL, @"certificate\") + mch_id + @"_cert.p12";
            // The file is the certificate folder under WXCERTIFICATE_URL plus mch_id and
            // "_cert.p12", e.g. C:\pay with mch_id M1 gives C:\pay\certificate\M1_cert.p12. A
            // missing file throws a plain Exception, not SiPaymentException.
            if (!File.Exists(certPath)) //如果路径不存在 
            {
                throw new Exception("该操作需要下载证书安装!");
            }
        }

        /// <summary>
        /// 接口名
        /// </summary>
        /// <returns></returns>
        public string GetApiName()
        {
            return "https://api.mch.weixin.qq.com/secapi/pay/reverse";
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
            // SortedDictionary's indexer throws KeyNotFoundException for a missing key. So
            // return_code and return_msg must always be present, and on SUCCESS so must
            // result_code, appid, mch_id, nonce_str and sign.
            SortedDictionary<string, object> Datas = Common.FromXml(responseData.ToString());
            WeChatPayZyResponse rsData = new WeChatPayZyResponse();

            rsData.return_code = Datas["return_code"].ToString();
            rsData.return_msg = Datas["return_msg"].ToString();
            if (rsData.return_code == "SUCCESS")
            {
                rsData.result_code = Datas["result_code"].ToString();
                rsData.appid = Datas["appid"].ToString();
                rsData.mch_id = Datas["mch_id"].ToString();
                rsData.nonce_str = Datas["nonce_str"].ToString();
                rsData.sign = Datas["sign"].ToString();
                // Error detail is read only when the business result failed, and then err_code and
                // err_code_des must both exist.
                if (rsData.result_code != "SUCCESS")
                {
                    rsData.err_code = Datas["err_code"].ToString();
                    rsData.err_code_des = Datas["err_code_des"].ToString();
                }
            }
            return rsData;
        }

        /// <summary>
        /// 转化为对应的查询请求
        /// </summary>
        /// <returns></returns>
        public IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            // Returns a new query request with no fields set; both arguments are ignored.
            var rs = new WeChatPayQueryREquestZy();
            return rs;
        }

        /// <summary>
        /// 转化为对应比的退款请求
        /// </summary>
        /// <returns></returns>
        public IRequest ChangeAsRefundRequest()
        {
            // Maps to WeChatPayRefundRequest, not to WeChatPayZyRefundRequest.
            return AutoMapping.ChangeAs<WechatPayCanceRequest, WeChatPayRefundRequest>(this);
        }

        /// <summary>
        /// 请求参数列表
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> GetParameters()
        {
            // This request has no key/value form, so GetParameters and GetHeaderParameters both
            // throw NotSupportedException.
            throw new NotSupportedException();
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
                // The p12 is opened with mch_id as its password. MachineKeySet puts the private
                // key in the machine key store, and PersistKeySet keeps it there after the object
                // is disposed. A missing file returns null instead of throwing.
                certificate2 = new X509Certificate2(certPath, mch_id, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);

            }
            return certificate2;
        }
    }
}
