/*
 * Sends signed requests to the Alipay gateway and checks the signature of what comes back.
 * MakeModel reads a pipe-separated AlipayConfig value, stores the gateway public key in the static
 * alipay_public_key field and returns either a signed pay request or a signed refund request.
 * Execute then validates that request, posts its parameters as a UTF-8 query string, turns the
 * reply into a response object and verifies it with CheckResponseSign. Because the key lives in a
 * static field, MakeModel has to run before Execute, and the last configuration read applies to
 * all instances. Every error path returns null, since CreateErrorResponse discards its code and
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AopSdk.Base;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    /// <summary>
    /// 支付宝支付渠道（作废将要另建一个独立项目）
    /// </summary>
    public partial class AlipayPaymentHave : IHavePayment
    {
        /// <summary>
        /// Shared by all instances; written only by MakeModel and read by Execute, so until a model
        /// is built CheckResponseSign fails and Execute returns null.
        /// </summary>
        public static string alipay_public_key;

        public IResponse Execute(IRequest request, out string responseBody)
        {
            // Assigned first so the out parameter is set even when validation fails and the method
            // returns early.
            responseBody = string.Empty;
            try
            {
                request.Validate();
            }
            catch (Exception exp)
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.WX.VALIDATEERROR", exp.Message);
            }
            var url = "https://openapi.alipay.com/gateway.do?charset=utf-8";

            // The request is flattened to a name/value dictionary and URL-encoded as the POST
            // body, while charset also appears in the URL query.
            IDictionary<string, string> parameters = Common.CreateDicry(request);
            string data = Common.BuildQuery(parameters, "utf-8");
            responseBody = Post(url, data);

            // The request decides how to parse the body, and only results of type
            // AlipayResponseHave go on; any other type, including null, ends in a null result.
            IResponse resp = request.HandleResponseResult(responseBody);
            AlipayResponseHave alipayHave = resp as AlipayResponseHave;
            if (alipayHave == null)
                return CreateErrorResponse("JALVINO.AUTHORIZE.WX.NULLRESPONSE", "未能正确识别返回结果");
            var isError = false;
            // A missing inner Response counts as a success reply, which makes the signature check
            // below mandatory.
            if (alipayHave.Response != null)
            {
                isError = alipayHave.Response.IsError;
            }

            // Verification is fixed to UTF-8 and RSA2, with the key passed as text rather than as
            // a file path.
            if (!CheckResponseSign(request, responseBody, isError, alipay_public_key, "utf-8", "RSA2", false))
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.WX.NULLRESPONSE", "支付宝验签出错");
            }
            return resp;
        }

        /// <summary>
        /// Returns true when the signed part of the reply matches its sign field. It looks for the
        /// JSON node named after the API (dots turned into underscores, plus _response) or else for
        /// error_response, cuts that node's raw text out and checks it with RSA. A missing key or
        /// charset, or no node it can locate, gives false.
        /// </summary>
        public bool CheckResponseSign(IRequest request, string responseBody, bool isError, string alipayPublicKey, string charset, string signType, bool keyFromFile)
        {
            //签名原始数据
            string signData = null;
            if (string.IsNullOrEmpty(alipayPublicKey) || string.IsNullOrEmpty(charset))
            {
                return false;
            }
            // The sign value comes from deserializing the whole body, while the signed data is cut
            // from the raw text rather than reserialized, keeping the original spacing and
            // escaping.
            string sign = Newtonsoft.Json.JsonConvert.DeserializeObject<AlipayResponseHave>(responseBody).sign;

            // Example: an API name a.b.c yields the node a_b_c_response.
            string rootNode = request.GetApiName().Replace(".", "_") + "_response";
            string errorRootNode = "error_response";
            int indexOfRootNode = responseBody.IndexOf(rootNode);
            int indexOfErrRootNode = responseBody.IndexOf(errorRootNode);
            // The tests use greater than zero, which is enough because a JSON object body starts
            // with a brace at index zero.
            if (indexOfRootNode > 0)
            {
                signData = ParseSignSourceData(responseBody, rootNode, indexOfRootNode);
            }
            else if (indexOfErrRootNode > 0)
            {
                signData = ParseSignSourceData(responseBody, errorRootNode, indexOfErrRootNode);
            }
            if (signData == null || string.IsNullOrEmpty(signData))
            {
                return false;
            }

            // An error reply that carries no sign skips verification and the method returns true;
            // every other reply must pass the RSA check.
            if (!isError || (isError && !string.IsNullOrEmpty(sign)))
            {
                #region 1.0.10.1OLD
                if (!AlipaySignature.RSACheckContent(signData, sign, alipayPublicKey, charset, signType, keyFromFile))
                {
                    // After a failed check, a second attempt replaces escaped slashes \/ with / in
                    // the signed text, since JSON allows both forms; with no sign or no escaped
                    // slash the failure stands.
                    if (!string.IsNullOrEmpty(sign) && signData.Contains("\\/"))
                    {
                        if (!AlipaySignature.RSACheckContent(signData.Replace("\\/", "/"), sign, alipayPublicKey, charset, signType, keyFromFile))
                        {
                            return false;
                        }
                    }
                    else
                        return false;
                }
                #endregion
            }

            return true;
        }

        /// <summary> 
        ///  截取待验签字符串
        /// </summary> 
        private String ParseSignSourceData(String body, String rootNode, int indexOfRootNode)
        {
            // Skips the node name plus its closing quote and colon. Example: in
            // {"a_response":{...},"sign":"x"} the node name starts at index 2, its 10 characters
            // end at 11, the quote and colon take 12 and 13, so the data starts at the brace at
            // 14.
            int signDataStartIndex = indexOfRootNode + rootNode.Length + 2;
            // Uses the first "sign" key anywhere in the body; if there is none, null is returned
            // and the caller treats the reply as unverifiable.
            int indexOfSign = body.IndexOf("\"" + "sign" + "\"");
            if (indexOfSign < 0)
            {
                return null;
            }
            // Ends one character before the sign key, which drops the separating comma, so in the
            // example the substring is exactly the node's object {...}.
            int signDataEndIndex = indexOfSign - 1;
            int length = signDataEndIndex - signDataStartIndex;
            return body.Substring(signDataStartIndex, length);
        }

        /// <summary>
        /// Both arguments are ignored, so the error codes passed in never reach the caller.
        /// </summary>
        private IResponse CreateErrorResponse(string errCode, string errMsg)
        {
            return null;
        }

        private string Post(string url, object data)
        {
            return Common.HttpReqAlipay(url, data.ToString(), null);
        }

        public IRequest MakeModel(CurrentPayViewModel currentPay)
        {
            // Looks up a named setting for the current payment code within the communication
            // identity parameters.
            var aliConfig = (Func<string, string>)((name) =>
            {
                return AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code,
                     name, currentPay.CommunicationIdentityParams);
            });
            var alipaycfg = aliConfig("AlipayConfig");

            if (string.IsNullOrEmpty(alipaycfg))
            {
                throw new Exception("支付宝参数未配置");
            }
            // The configuration is one string split on '|' and needs at least seven parts; indices
            // 1, 4, 5 and 6 supply the app id, the gateway public key, the merchant private key
            // and the service provider id.
            var configs = alipaycfg.Split('|');
            if (configs.Length < 7)
            {
                throw new Exception("支付宝参数配置不正确");
            }
            var request = new AlipayHavePay();

            // The same generated flow number becomes out_trade_no for a sale and out_request_no
            // for a refund.
            string tenant_flow_no = AuthorizePayFunc.GenerateTenantFlowNo(currentPay.TenantCode, currentPay.BranchCode, currentPay.OrderNo, currentPay.CurrentPayment);
            string appid = configs[1];
            alipay_public_key = configs[4];
            string merchant_private_key = configs[5];
            string sys_service_id = configs[6];

            string out_trade_no = string.Empty;
            // For returns, the original bill number may carry a suffix after '/', and only the
            // text before the first slash is sent as out_trade_no; for example "T100/ALI" gives
            // "T100".
            if (currentPay.SaleWay == PosSaleWay.Return)
            {
                var orgInfo = currentPay.OrgBillNo.Split('/');
                if (orgInfo.Length > 0)
                    out_trade_no = orgInfo[0];
            }
            // A sale returns the AlipayHavePay built here; a sale way that is neither Sale nor
            // Return returns that object with none of its fields set.
            if (currentPay.SaleWay == PosSaleWay.Sale)
            {
                request.app_id = appid;
                request.format = "JSON";
                request.charset = "utf-8";
                request.sign_type = "RSA2";
                request.merchant_private_key = merchant_private_key;
                // Timestamps use local time in the form yyyy-MM-dd HH:mm:ss.
                request.timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                var pay = new AlipayPayHave();
                pay.out_trade_no = tenant_flow_no;
                pay.scene = "bar_code";
                pay.auth_code = currentPay.Barcode;
                pay.goods_detail = currentPay.AlipGoods;
                pay.extend_params = new CurrentPayViewModel.ExtendParams
                {
                    sys_service_provider_id = sys_service_id
                };
                // Sent as text with two decimals, so an amount of 12.5 becomes "12.50".
                pay.total_amount = currentPay.PayAmount.ToString("F2");
                pay.subject = string.Format("条码支付-{0}-{1}", currentPay.TenantName, currentPay.BranchName);

                request.biz_content = Newtonsoft.Json.JsonConvert.SerializeObject(pay);

                IDictionary<string, string> parameters = Common.CreateDicry(request);
                // The parameters are copied into a SortedDictionary so they are ordered by key
                // before signing; sign itself is assigned only after the digest is computed.
                IDictionary<string, string> sortedParameters = new SortedDictionary<string, string>(parameters);
                request.sign = Common.SignAopRequest(sortedParameters, merchant_private_key, request.charset, false, request.sign_type);
            }
            else if (currentPay.SaleWay == PosSaleWay.Return)
            {
                var refundReq = new AlipayHaveRefund();
                refundReq.app_id = appid;
                refundReq.format = "JSON";
                refundReq.charset = "utf-8";
                refundReq.sign_type = "RSA2";
                refundReq.merchant_private_key = merchant_private_key;
                refundReq.timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                var refundModel = new AliPayRefundHave();
                refundModel.out_trade_no = out_trade_no;
                refundModel.out_request_no = tenant_flow_no;
                // Refund amounts are sent as positive values, so a return amount of -12.50 becomes
                // 12.50.
                refundModel.refund_amount = Math.Abs(currentPay.PayAmount);

                refundReq.biz_content = Newtonsoft.Json.JsonConvert.SerializeObject(refundModel);
                IDictionary<string, string> parameters = Common.CreateDicry(refundReq);
                IDictionary<string, string> sortedParameters = new SortedDictionary<string, string>(parameters);
                refundReq.sign = Common.SignAopRequest(sortedParameters, merchant_private_key, refundReq.charset, false, refundReq.sign_type);

                // The refund request is returned here and never reaches the sale return statement
                // below.
                return refundReq;

            }
            return request;
        }
    }
}
