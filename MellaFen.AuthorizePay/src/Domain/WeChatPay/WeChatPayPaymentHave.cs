/*
 * Builds WeChat Pay barcode requests, signs them with the merchant MD5 key and posts them as XML.
 * MakeModel turns the current payment into a signed pay request for sales or a signed refund
 * request for returns. Execute validates the request and serializes it to XML. It attaches a
 * client certificate for refund and cancel requests, posts the request and lets it parse the
 * reply. Only replies parsed as WeChatPayZyResponse pass through; any other reply becomes an error
 * response carrying just a message. CheckParamsIntegrity reports a missing app id, merchant id or
 * key before any request is built.
 */
using System;
using System.Linq;

namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    public class WeChatPayPaymentHave : IHavePayment
    {

        /// <summary>
        /// 创建通用支付请求模块
        /// </summary>
        /// <param name="currentPay"></param>
        /// <returns></returns>
        public IRequest MakeModel(CurrentPayViewModel currentPay)
        {
            Func<string, string> getParamValue = name =>
                AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, name, currentPay.CommunicationIdentityParams);
           
            var appid = getParamValue.Invoke("wx_app_id");
            var mch_id = getParamValue.Invoke("wx_mch_id");
            var sub_mch_id = getParamValue.Invoke("wx_sub_mch_id");
            var wxPayMd5Key = getParamValue.Invoke("WxPayMd5Key");
            var outTradeNo = !string.IsNullOrEmpty(currentPay.FlowNo)
                  ? currentPay.FlowNo
                  : AuthorizePayFunc.GenerateTenantFlowNo(currentPay.TenantCode, currentPay.BranchCode, currentPay.OrderNo, currentPay.CurrentPayment);
            // Refunds address the original order: "A001/T02" gives out_trade_no "A001". OrgBillNo
            // must be non-null on returns, or Split throws.
            var outMdel = currentPay.SaleWay == PosSaleWay.Sale ? outTradeNo : currentPay.OrgBillNo;//out_trade_no 在做退单查询的时候，使用原单号查询

            if (currentPay.SaleWay == PosSaleWay.Return)
            {
                //原单号/原终端号
                var split = currentPay.OrgBillNo.Split('/');
                if (split.Length > 0)
                {
                    outMdel = split[0];
                }
            }
            var totalAmount = currentPay.SaleWay == PosSaleWay.Sale ? Convert.ToInt32(Math.Round(Math.Abs(currentPay.RealPayAmount), 2) * 100) : Convert.ToInt32(Math.Round(Math.Abs(currentPay.OrgPayAmount), 2) * 100);


            var wxRequest = new WeChatPayZyRequest();
            // The pay request takes total_fee from PayAmount, so 12.3456 gives 1235 fen. Both
            // detail assignments use the same value.
            if (currentPay.SaleWay == PosSaleWay.Sale)
            {
              
                wxRequest.key = wxPayMd5Key;
                wxRequest.auth_code = currentPay.Barcode;
                wxRequest.body = string.Format("条码支付-{0}-{1}", currentPay.TenantName, currentPay.BranchName);
                wxRequest.total_fee = Convert.ToInt32(Math.Round(Math.Abs(currentPay.PayAmount), 2) * 100);
                wxRequest.out_trade_no = outMdel;
                wxRequest.sub_mch_id = sub_mch_id;
                wxRequest.version = "1.0";
                wxRequest.detail = currentPay.detail;

                wxRequest.appid = appid;
                wxRequest.mch_id = mch_id;
                wxRequest.nonce_str = AuthorizePayFunc.GenerateRandomNumber(32);
                wxRequest.sign_type = "MD5";
                wxRequest.detail = currentPay.detail;

                // MakeSign receives the fully populated request and the key; it runs last so that
                // it sees the final field values.
                wxRequest.sign = Common.MakeSign(wxRequest, wxPayMd5Key);
                return wxRequest;
            }
            else if (currentPay.SaleWay == PosSaleWay.Return)
            {


                //请求退款 
                var retundrequest = new WeChatPayZyRefundRequest
                {
                    key = wxPayMd5Key,
                    appid = appid,
                    mch_id = mch_id,
                    sub_mch_id = sub_mch_id,
                    nonce_str = AuthorizePayFunc.GenerateRandomNumber(32),
                    sign_type = "MD5",
                    out_trade_no = outMdel,
                    out_refund_no = outTradeNo,
                    total_fee = Convert.ToInt32(Math.Round(Math.Abs(currentPay.OrgPayAmount), 2) * 100),
                    refund_fee = Convert.ToInt32(Math.Round(Math.Abs(currentPay.PayAmount), 2) * 100)
                };
                retundrequest.sign = Common.MakeSign(retundrequest, wxPayMd5Key);
                return retundrequest;
            }
            // Any other SaleWay returns an empty, unsigned pay request.
            return wxRequest;
        }

        public IResponse Execute(IRequest request, out string responseBody)
        {
            responseBody = string.Empty;
            try
            {
                request.Validate();
            }
            catch (Exception ex)
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.WX.VALIDATEERROR", ex.Message);
            }
            var apiUrl = request.GetApiName();

            // The request is serialized to XML, and Post sends the ToString() text of that result.
            var xmlData = Common.ToXml(request); ;
            System.Security.Cryptography.X509Certificates.X509Certificate2 certificate = null;
            // The certificate is chosen by matching the runtime type name, so only refund and
            // cancel requests carry one; pay and query requests go out with null.
            if (request.GetType().ToString().Contains("WeChatPayZyRefundRequest"))
            {
                certificate = (request as WeChatPayZyRefundRequest).GetCertificate2();
            }
            else if (request.GetType().ToString().Contains("WechatPayCanceRequest"))
            {
                certificate = (request as WechatPayCanceRequest).GetCertificate2();
            }

            responseBody = Post(apiUrl, xmlData, certificate);

            var response = request.HandleResponseResult(responseBody);
            // Replies not parsed as WeChatPayZyResponse, including null, are replaced by an error
            // response.
            if (!(response is WeChatPayZyResponse))
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.WX.NULLRESPONSE", "未能正确识别返回结果");
            }
            return response;
        }

        public CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage)
        {
            errMessage = "";
            Func<string, string> getParamValue = name =>
                AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, name, currentPay.CommunicationIdentityParams);
            // Checks run in order, so a configuration missing app id or merchant id reports
            // BasicIncomplete even if the key is also missing. The sub-merchant number is not
            // checked.
            if (string.IsNullOrEmpty(getParamValue("wx_app_id")) || string.IsNullOrEmpty(getParamValue("wx_mch_id")))
            {
                errMessage = "商户号没有配置";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            if (string.IsNullOrEmpty(getParamValue("WxPayMd5Key")))
            {
                errMessage = "商户密钥没有配置";
                return CommunicationIdentityParamsIncompleteTypes.OtherIncomplete;
            }
            return CommunicationIdentityParamsIncompleteTypes.Lawful;
        }

        IResponse CreateErrorResponse(string errCode, string errMsg)
        {
            // Only errMsg is kept on the error response, in return_msg.
            return new WeChatPayResponseBase
            {
                return_msg = errMsg
            };
        }

        private string Post(string url, object data, System.Security.Cryptography.X509Certificates.X509Certificate2 x = null)
        {
            // When x is null, no client certificate is passed to Common.HttpReq.
            return Common.HttpReq(url, data.ToString(), x);
        }
    }
}
