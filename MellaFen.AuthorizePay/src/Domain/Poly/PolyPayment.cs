/*
 * Builds signed sale and refund requests for a barcode payment gateway, posts them and checks the
 * replies. MakeModel reads the Key and SingKey parameters of the current payment, stores SingKey
 * in a static field and returns a signed request. Execute posts that request's parameters to its
 * API name, lets the request parse the reply, and verifies the signature with the stored SingKey.
 * MakeModel must therefore run before Execute so the matching key is used. CheckParamsIntegrity
 * reports whether both keys are configured. Failures in Execute come back as status "300"
 * responses instead of exceptions.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using MellaFen.AuthorizePay.Domain.Poly.Base;

namespace MellaFen.AuthorizePay.Domain.Poly
{
    class PolyPayment : IPayment
    {
        /// <summary>
        /// Key is checked before SingKey, so when both are empty only the Key message is returned.
        /// </summary>
        public CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage)
        {
            errMessage = "";
            Func<string, string> Param = (name) =>
            {
                return AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, name, currentPay.CommunicationIdentityParams);
            };
            if (string.IsNullOrEmpty(Param("Key")))
            {
                errMessage = "key值未设置";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            if (string.IsNullOrEmpty(Param("SingKey")))
            {
                errMessage = "SingKey未设置";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            return CommunicationIdentityParamsIncompleteTypes.Lawful;

        }

        public IResponse Execute(IRequest request, out string responseBody)
        {
            var url = request.GetApiName();
            var body = Common.GetContent(request.GetParameters());
            responseBody = Post(url, body);
            var response = request.HandleResponseResult(responseBody);
            // A reply that is null or not a PolyPayResponseBase becomes an error response before
            // the cast below.
            if ((response as PolyPayResponseBase) == null)
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.ZFB.NULLRESPONSE", "未能正确识别返回结果");
            }
            var PolyResponse = (PolyPayResponseBase)response;
            try
            {
                // Only status "10000" replies are signature-checked; other statuses are returned
                // as parsed. An exception from CheckSign becomes a CHECKSIGNERROR response.
                if (PolyResponse.status == "10000")
                {
                    PolyResponse.CheckSign(responseBody, SingKey);
                }
            }
            catch (Exception e)
            {
                return CreateErrorResponse("JALVINO.AUTHORIZE.ZFB.CHECKSIGNERROR", e.Message);
            }
            return response;
        }
        /// <summary>
        /// errCode is not stored; the response carries only status "300" and the message.
        /// </summary>
        private IResponse CreateErrorResponse(string errCode, string errMsg)
        {
            return new PolyPayResponseBase() { status = "300", message = errMsg };
        }
        private const int TIME_EXPIRE = 6;

        /// <summary>
        /// Static, so every instance shares it; MakeModel sets it and Execute reads it.
        /// </summary>
        public static String SingKey = "";
        string Post(string url, object data)
        {

            return Common.HttpReqJK(url, data.ToString(), null);

        }
        public IRequest MakeModel(CurrentPayViewModel currentPay)
        {
            Func<string, string> Param = (name) =>
            {
                return AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, name, currentPay.CommunicationIdentityParams);
            };
            PolyPayRequest model = null;


            var key = Param("Key");
            SingKey = Param("SingKey");
            var merOrderNo = AuthorizePayFunc.GenerateTenantFlowNo(currentPay.TenantCode, currentPay.BranchCode, currentPay.OrderNo, currentPay.CurrentPayment);

            string HostOrderNo = string.Empty;
            // For a return, OrgBillNo is split on '/', and HostOrderNo takes the second segment
            // when present, else the first: "A/B" gives "B", "A" gives "A". The refund's
            // mch_orderid always takes the first segment.
            if (currentPay.SaleWay == PosSaleWay.Return)
            {
                var rolno = currentPay.OrgBillNo.Split('/');
                if (rolno.Length > 0)
                {
                    HostOrderNo = rolno[0];
                }
                if (rolno.Length > 1)
                {
                    HostOrderNo = rolno[1];
                }
            }
            if (currentPay.SaleWay == PosSaleWay.Sale)
            {

                // The amount is sent as an absolute value, and goods fields are comma-joined from
                // the goods detail in list order, e.g. ids 1 and 2 give "1,2". They are empty
                // strings when there is no detail list.
                model = new PolyPayRequest()
                {
                    apikey = key,
                    money = Math.Abs(currentPay.PayAmount).ToString(),
                    dynamic_id = currentPay.Barcode,
                    nonce_str = AuthorizePayFunc.GenerateRandomNumber(32),
                    mch_orderid = merOrderNo,
                    goods_id = currentPay.WxGoods?.goods_detail == null ? "" : string.Join(",", currentPay.WxGoods.goods_detail.Select(p => p.goods_id)),
                    goods_name = currentPay.WxGoods?.goods_detail == null ? "" : string.Join(",", currentPay.WxGoods.goods_detail.Select(p => p.goods_name)),
                    quantity = currentPay.WxGoods?.goods_detail == null ? "" : string.Join(",", currentPay.WxGoods.goods_detail.Select(p => p.quantity)),
                    price = currentPay.WxGoods?.goods_detail == null ? "" : string.Join(",", currentPay.WxGoods.goods_detail.Select(p => p.price)),
                    SingKey = SingKey
                };
                model.CreateSign();
            }
            else if (currentPay.SaleWay == PosSaleWay.Return)
            {
                // The refund request is signed and returned here; the sale path returns through
                // model below.
                var model1 = new Request.PolyRefundRequest()
                {
                    apikey = key,
                    orderid = HostOrderNo,
                    mch_orderid = currentPay.OrgBillNo.Split('/')[0],
                    mch_refund_no = merOrderNo,
                    nonce_str = AuthorizePayFunc.GenerateRandomNumber(32),
                    refundmoney = Math.Abs(currentPay.PayAmount).ToString(),
                    SingKey = SingKey
                };
                model1.CreateSign();
                return model1;
            }
            // For a SaleWay that is neither Sale nor Return, model is still null.
            return model;
        }

    }
}
