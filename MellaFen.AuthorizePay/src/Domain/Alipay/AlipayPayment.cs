/*
 * Builds and sends barcode-pay, refund and query requests to the pay server that fronts Alipay.
 * MakeModel reads the '|'-separated AlipayConfig parameter, splits each key so its first 16
 * characters travel inside the encrypted request_data and the rest in plain *_p2 fields, and fills
 * an AlipayRequest. Execute validates a request, posts it to the URL from GetApiName, lets the
 * request parse the reply, and checks the signature only on success. CheckParamsIntegrity applies
 * the same config parsing without building anything, so both must agree on field order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TDPayCore;
using Newtonsoft.Json;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayPayment : IPayment
    {
        /// <summary>
        /// 请求过期时间
        /// </summary>
        private const int TIME_EXPIRE = 6;

        internal AlipayPayment() { }

        public IRequest MakeModel(CurrentPayViewModel currentPay)
        {
            // The AlipayConfig value for the current payment code must hold at least six
            // '|'-separated fields in the order ISV flag, app id, Alipay store id, store id,
            // private key, public key; extra fields are ignored.
            string paramsStr = new Func<string, string>((name) => { return AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, name, currentPay.CommunicationIdentityParams); })("AlipayConfig");
            if (string.IsNullOrEmpty(paramsStr))
            {
                throw new Exception("支付宝参数未配置");
            }
            string[] ss = paramsStr.Split('|');
            if (ss.Length < 6)
            {
                throw new Exception("支付宝参数配置不正确");
            }
            // Only an exact "Y" selects ISV authorization; any other value, including "y" or
            // empty, means the merchant's own keys are used.
            bool isIsvAuth = ss[0] == "Y";
            string alipayAppId = ss[1];
            string alipayStoreId = ss[2];
            string storeId = ss[3];
            string alipayPrivateKey = ss[4];
            string alipayPublicKey = ss[5];

            string privateKeyStrP2, alipPublicKeyStrP2, version;
            // Returns charge the original paid amount when one is known, otherwise the real
            // amount; e.g. a return with OrgPayAmount 0 and RealPayAmount 12.5 gives "12.50".
            string totalAmount = (currentPay.SaleWay == PosSaleWay.Return && currentPay.OrgPayAmount > 0M ? currentPay.OrgPayAmount : currentPay.RealPayAmount).ToString("F2");
            string requestData = CreateRequestData(isIsvAuth, alipayAppId, alipayPrivateKey, alipayPublicKey, storeId, totalAmount,
                out version, out privateKeyStrP2, out alipPublicKeyStrP2);
            string tenantFlowNo = AuthorizePayFunc.GenerateTenantFlowNo(currentPay.TenantCode, currentPay.BranchCode, currentPay.OrderNo, currentPay.CurrentPayment);
            string orderNo = string.Empty;
            if (currentPay.SaleWay == PosSaleWay.Return)
            {
                // For a return only the first '/'-separated part of the original bill number, e.g.
                // "A" from "A/B", becomes out_trade_no.
                string[] orgBillNos = currentPay.OrgBillNo.Split('/');
                if (orgBillNos.Length > 0)
                {
                    orderNo = orgBillNos[0];//退款时上传源账单号
                }
            }
            var requestModel = new AlipayRequest()
            {
                request_data = requestData,
                version = version,
                app_name = currentPay.O2OSupportAppName,
                privite_key_str_p2 = privateKeyStrP2,
                alipay_publick_key_str_p2 = alipPublicKeyStrP2,
                auth_code = currentPay.Barcode,
                total_amount = "0",
                refund_amount = Math.Abs(currentPay.PayAmount).ToString(),
                subject = "天店POS-条码支付-" + currentPay.TenantName + "-" + currentPay.BranchName,
                alipay_store_id = alipayStoreId,
                server_ip = "http://pay.payserver.example:18911/"
            };
            // Only sales declare a discountable amount, the two-decimal total; returns send null.
            requestModel.discountable_amount = (currentPay.SaleWay == PosSaleWay.Sale && !string.IsNullOrEmpty(totalAmount)) ? Convert.ToDecimal(totalAmount).ToString("F2") : null; //可优惠金额
            requestModel.undiscountable_amount = null;//不可优惠金额
            requestModel.operator_id = currentPay.OperatorId.ToString();
            requestModel.body = currentPay.GoodName;
            // Serializing and deserializing copies AlipGoods into GoodsInfo objects by JSON field
            // name, or gives an empty list when AlipGoods is null.
            requestModel.goods_detail = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AlipayRequest.GoodsInfo>>((currentPay.AlipGoods == null ? JsonConvert.SerializeObject(new List<AlipayRequest.GoodsInfo>()) : JsonConvert.SerializeObject(currentPay.AlipGoods)));
            requestModel.is_isv_auth = isIsvAuth ? 1 : 0;
            requestModel.seller_id = "";
            requestModel.terminal_id = "";
            // The request expires TIME_EXPIRE minutes after local time, e.g. 10:00:00 becomes
            // 10:06:00 in the formatted string.
            DateTime timeExpire = DateTime.Now;
            timeExpire = timeExpire.AddMinutes(TIME_EXPIRE);
            requestModel.time_expire = timeExpire.ToString("yyyy-MM-dd HH:mm:ss");
            // Normalizes each price and quantity to two decimals, e.g. "3" becomes "3.00"; a null
            // string converts to "0.00" and non-numeric text throws.
            foreach (var item in requestModel.goods_detail)
            {
                item.price = Convert.ToDecimal(item.price).ToString("F2");
                item.quantity = Convert.ToDecimal(item.quantity).ToString("F2");
            }
            // A sale sends the tenant flow number as out_trade_no; a refund names the original
            // trade and sends the flow number as out_request_no.
            if (currentPay.SaleWay == PosSaleWay.Sale)
            {
                requestModel.out_trade_no = tenantFlowNo;//天店流水号
            }
            else
            {
                requestModel.out_trade_no = orderNo;
                requestModel.out_request_no = tenantFlowNo;
            }
            return requestModel;
        }

        /// <summary>
        /// responseBody returns the raw server text even when a later step turns it into an error
        /// response; it stays empty if validation fails.
        /// </summary>
        public IResponse Execute(IRequest request, out string responseBody)
        {
            responseBody = string.Empty;
            try
            {
                request.Validate();
            }
            catch (Exception ex)
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.ZFB.VALIDATEERROR", ex.Message);
            }
            string uriType = request.GetApiName();

            // Post sends to whatever GetApiName returns, so each request type picks its own
            // endpoint.
            responseBody = Post(uriType, request);

            var response = request.HandleResponseResult(responseBody);
            // A null or non-AlipayResponseBase result, such as the null HandleResponseResult gives
            // for a null reply, becomes a NULLRESPONSE error.
            AlipayResponseBase ResponseBase = response as AlipayResponseBase;
            if (ResponseBase == null)
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.ZFB.NULLRESPONSE", "未能正确识别返回结果");
            }
            try
            {
                // Signature checking runs only for SUCCESS; waiting, failed and unknown responses
                // skip it, and any exception from CheckSign becomes a CHECKSIGNERROR error.
                if (ResponseBase.Status == PayResult.SUCCESS)
                {
                    ResponseBase.CheckSign();
                }
            }
            catch (Exception ex)
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.ZFB.CHECKSIGNERROR", ex.Message);
            }
            return response;
        }

        /// <summary>
        /// Builds a failure response whose result code is AlipayResultCode.FAIL.
        /// </summary>
        private IResponse CreateErrorResponse(string errCode, string errMsg)
        {
            return new AlipayResponse
            {
                Response = new AlipayTradePayResult()
                {
                    Code = AlipayResultCode.FAIL,
                    Msg = "支付宝支付出现网络异常"
                }
            };
        }


        /// <summary>
        /// Returns BasicIncomplete when the config is absent, has fewer than six fields or lacks
        /// the app id, OtherIncomplete when a non-ISV setup lacks either key, and Lawful otherwise;
        /// errMessage carries the matching text.
        /// </summary>
        public CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage)
        {
            errMessage = "";
            string paramsStr = new Func<string, string>((name) => { return AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, name, currentPay.CommunicationIdentityParams); })("AlipayConfig");
            if (string.IsNullOrEmpty(paramsStr))
            {
                errMessage = "支付宝参数未配置";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            string[] ss = paramsStr.Split('|');
            if (ss.Length < 6)
            {
                errMessage = "支付宝参数配置不正确";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            bool isIsvAuth = ss[0] == "Y";
            string alipayAppId = ss[1];
            string alipayPrivateKey = ss[4];
            string alipayPublicKey = ss[5];

            if (string.IsNullOrEmpty(alipayAppId))
            {
                errMessage = "商户号没有配置";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            // ISV-authorized setups skip both key checks, matching CreateRequestData, which
            // demands keys only without ISV authorization.
            if (!isIsvAuth && string.IsNullOrEmpty(alipayPrivateKey))
            {
                errMessage = "商户账号私钥没有配置";
                return CommunicationIdentityParamsIncompleteTypes.OtherIncomplete;
            }
            if (!isIsvAuth && string.IsNullOrEmpty(alipayPublicKey))
            {
                errMessage = "支付宝账号公钥没有配置";
                return CommunicationIdentityParamsIncompleteTypes.OtherIncomplete;
            }
            return CommunicationIdentityParamsIncompleteTypes.Lawful;
        }
        /// <summary>
        /// 对象验证
        /// </summary>
        /// <param name="currentPay"></param>
        private void Validate(CurrentPayViewModel currentPay)
        {
        }

        /// <summary>
        /// Splits each key at 16 characters, e.g. a 40-character private key gives a 16-character
        /// part inside the encrypted payload and a 24-character part in priKeyStrP2. Without ISV
        /// authorization a key that is null, empty or at most 16 characters throws; with it both
        /// parts stay empty.
        /// </summary>
        private static string CreateRequestData(bool isIsvAuthed, string alipayAppId, string alipayPrivateKey, string alipayPublicKey, string storeId, string totalAmount,
            out string version, out string priKeyStrP2, out string aliPubKeyStrP2)
        {
            string sp = "[sp]";
            int maxPartLength = 16;
            string priKeyStrP1 = string.Empty;
            string aliPubKeyStrP1 = string.Empty;

            priKeyStrP2 = string.Empty;
            aliPubKeyStrP2 = string.Empty;
            if (!isIsvAuthed && !string.IsNullOrEmpty(alipayPrivateKey) && alipayPrivateKey.Length > maxPartLength)
            {
                priKeyStrP1 = alipayPrivateKey.Substring(0, maxPartLength);
                priKeyStrP2 = alipayPrivateKey.Substring(maxPartLength);
            }
            else if(!isIsvAuthed)
            {
                throw new Exception("支付宝私钥不正确！");
            }
            if(!isIsvAuthed && !string.IsNullOrEmpty(alipayPublicKey) && alipayPublicKey.Length > maxPartLength)
            {
                aliPubKeyStrP1 = alipayPublicKey.Substring(0, maxPartLength);
                aliPubKeyStrP2 = alipayPublicKey.Substring(maxPartLength);
            }
            else if (!isIsvAuthed)
            {
                throw new Exception("支付宝公钥不正确！");
            }
            // Fields are joined with "[sp]" in the order app id, store id, amount, an empty field,
            // private key part, public key part.
            string reqData =
                    alipayAppId + sp +
                    storeId + sp +
                    totalAmount + sp +
                    sp +
                    priKeyStrP1 + sp +
                    aliPubKeyStrP1;
            version = string.Empty;
            return Encrypt(reqData, out version);
        }

        /// <summary>
        /// Version and encrypted text share one StringBuilder of capacity 2048: GetVer fills it and
        /// its text becomes version, then GetEnc writes into it and its final text is returned. Any
        /// exception is logged and gives null, with version still empty if GetVer failed.
        /// </summary>
        internal static string Encrypt(string reqData, out string version)
        {
            version = string.Empty;
            try
            {
                StringBuilder ver = new StringBuilder(2048);
                RsaHelper.GetVer(ver, 2048);
                version = ver.ToString();
                RsaHelper.GetEnc(reqData, ver, 2048);
                reqData = ver.ToString();
                return ver.ToString();
            }
            catch (Exception ex)
            {
                Logger.Error("", string.Format("（#Alipay）加密数据发生异常，请检查LibBarcodePay.dll是否缺失，异常详情为：{0}", (ex.InnerException ?? ex).ToString()));
            }
            return null;
        }

        /// <summary>
        /// Serializes the whole request object with AuthorizePayFunc.TryJsonSerializeObject and
        /// returns the HttpReq result unchanged.
        /// </summary>
        private string Post(string url, object data)
        {
            string json = AuthorizePayFunc.TryJsonSerializeObject(data);
          string result=  TDPayCore.MU.HttpReq(url, json);

            return result;
        }
    }
}
