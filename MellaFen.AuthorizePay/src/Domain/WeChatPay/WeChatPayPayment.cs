/*
 * Builds barcode sale and refund requests and sends them as JSON to an intermediate gateway.
 * MakeModel reads the merchant settings for the current payment method and picks the order number
 * and amount by sale direction. It then encrypts them into request_data through the RSA helper, so
 * the sale amount travels only inside that encrypted block. Execute validates the request, posts
 * it to the URL the request names, and lets the request type parse the reply. A reply not derived
 * from WeChatPayResponseBase becomes an error response. CheckParamsIntegrity can run before
 * MakeModel to stop early when the sub-merchant number is missing.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    class WeChatPayPayment : IPayment
    {
        public WeChatPayPayment()
        {


        }

        public IRequest MakeModel(CurrentPayViewModel currentPay)
        {
            // Each lookup uses the current payment method's code and its identity parameters, so
            // all four settings come from the same configuration.
            Func<string, string> getParamValue = name =>
                AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, name, currentPay.CommunicationIdentityParams);

            var appid = getParamValue.Invoke("wx_app_id");
            var mch_id = getParamValue.Invoke("wx_mch_id");
            var sub_mch_id = getParamValue.Invoke("wx_sub_mch_id");
            var wxPayMd5Key = getParamValue.Invoke("WxPayMd5Key");
            // A non-empty FlowNo is used as given; otherwise a number is generated from tenant,
            // branch, order number and current payment. On returns this value is sent as
            // out_refund_no.
            var outTradeNo = !string.IsNullOrEmpty(currentPay.FlowNo)
                   ? currentPay.FlowNo
                   : AuthorizePayFunc.GenerateTenantFlowNo(
                   currentPay.TenantCode,
                   currentPay.BranchCode,
                   currentPay.OrderNo,
                   currentPay.CurrentPayment);
            var body = string.Format("条码支付-{0}-{1}", currentPay.TenantName, currentPay.BranchName);
            var outMdel = currentPay.SaleWay == PosSaleWay.Sale ? outTradeNo : currentPay.OrgBillNo;//out_trade_no 在做退单查询的时候，使用原单号查询
            // On returns the original bill has the form number/terminal: "A001/T02" gives "A001",
            // and a value without a slash is used whole. OrgBillNo must not be null here, or Split
            // throws.
            if (currentPay.SaleWay == PosSaleWay.Return)
            {
                //原单号/原终端号
                var split = currentPay.OrgBillNo.Split('/');
                if (split.Length > 0)
                {
                    outMdel = split[0];
                }
            }

            // Amounts are sent in fen with the sign dropped: 12.3456 rounds to 12.35, and times
            // 100 gives 1235. Sales use RealPayAmount and returns use the original OrgPayAmount.
            var totalAmount =
                currentPay.SaleWay == PosSaleWay.Sale ? Convert.ToInt32(Math.Round(Math.Abs(currentPay.RealPayAmount), 2) * 100) : Convert.ToInt32(Math.Round(Math.Abs(currentPay.OrgPayAmount), 2) * 100);

            var enter = "\n";
            // Six values joined by newlines in this fixed order form the plaintext, ending with
            // the amount, e.g. "...\n1235". Reordering them changes the encrypted payload.
            var str = appid + enter + mch_id + enter + sub_mch_id + enter + wxPayMd5Key + enter + outMdel + enter + totalAmount.ToString();

            string version = "";
            // If encryption throws, reqData is null and version may be empty, but the request is
            // still built and sent.
            string reqData = EncryptStr(str, ref version);

            // sub_appid is filled with the sub-merchant number. total_fee stays 0; the sale amount
            // is present only inside request_data.
            var wxRequest = new WeChatPayRequest
            {
                appid = appid,
                mch_id = mch_id,
                sub_appid = sub_mch_id,
                sub_mch_id = sub_mch_id,
                softdog_id = currentPay.TenantCode,
                app_name = currentPay.O2OSupportAppName,
                key = wxPayMd5Key,
                total_fee = 0,
                out_trade_no = outMdel,
                body = body,
                sell_way = "A",
                refund_fee = 0,
                request_data = reqData,
                version = version,
                nonce_str = AuthorizePayFunc.GenerateRandomNumber(32),
                notify_url = WeChatPayConfig.NOTIFY_URL,
                wxpay_serverip = WeChatPayConfig.HOSTNAME,
            };

            if (currentPay.SaleWay == PosSaleWay.Sale)
            {
                wxRequest.auth_code = currentPay.Barcode;
                wxRequest.sell_way = "A";
            }
            else
            {
                // Refunds clear the barcode, send the new flow number as out_refund_no and the POS
                // order number as flow_no. They take refund_fee from PayAmount, so -5.5 becomes
                // 550.
                wxRequest.auth_code = string.Empty;
                wxRequest.out_refund_no = outTradeNo;
                wxRequest.flow_no = currentPay.OrderNo;
                wxRequest.sell_way = "B";
                wxRequest.refund_fee = Convert.ToInt32(Math.Round(Math.Abs(currentPay.PayAmount), 2) * 100);
            }

            return wxRequest;
        }


        public IResponse Execute(IRequest request, out string responseBody)
        {
            // responseBody stays empty when validation fails, because nothing is posted.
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

            responseBody = Post(apiUrl, request);


            var response = request.HandleResponseResult(responseBody);
            // A null parse result, or one of a type not derived from WeChatPayResponseBase, is
            // replaced by an error response.
            if (!(response is WeChatPayResponseBase))
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.WX.NULLRESPONSE", "未能正确识别返回结果");
            }
            return response;
        }

        IResponse CreateErrorResponse(string errCode, string errMsg)
        {


            return new WeChatPayResponseBase
            {

            };
        }

        #region 检查通讯范围类型
        public CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage)
        {
            errMessage = "";
            var sub_mch_id = AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, "wx_sub_mch_id", currentPay.CommunicationIdentityParams);

            // Only the sub-merchant number is required here; app id, merchant id and key are not
            // checked.
            if (string.IsNullOrEmpty(sub_mch_id))
            {
                errMessage = "商户号没有配置";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            return CommunicationIdentityParamsIncompleteTypes.Lawful;
        }
        #endregion


        private void Validate(CurrentPayViewModel currentPay)
        {

        }


        private string Post(string url, object data)
        {
            // The request object is serialized to JSON and posted to url, and the raw reply text
            // goes straight back to Execute.
            var json = AuthorizePayFunc.TryJsonSerializeObject(data);
            return TDPayCore.MU.HttpReq(url, json);
        }


        private string EncryptStr(string reqData, ref string version)
        {
            version = string.Empty;
            try
            {
                // One builder with a capacity of 2048 serves both RSA calls. The version is read
                // out of it before GetEnc writes the encrypted text.
                StringBuilder sb = new StringBuilder(2048);
                //获取版本
                TDPayCore.RsaHelper.GetVer(sb, 2048);
                version = sb.ToString();

                //加密字符串
                TDPayCore.RsaHelper.GetEnc(reqData, sb, 2048);
                reqData = sb.ToString();
                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Failures are logged with the innermost available exception and then swallowed,
                // so the caller receives null.
                Logger.Error("", string.Format("（#WeChatPay）加密数据发生异常，请检查LibBarcodePay.dll是否缺失，异常详情为：{0}", (ex.InnerException ?? ex).ToString()));
            }
            return null;

        }



    }
}
