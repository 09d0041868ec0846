/*
 * Builds a WeChat Pay request from the current payment, sends it as XML and turns bad input or an
 * unrecognised reply into an error response. MakeModel reads the app ID, merchant IDs and key from
 * the payment's communication parameters, picks the order number and converts the amount to fen.
 * Execute validates the request, posts it to the address from GetApiName and lets the request
 * parse the reply body. The raw body is returned through the out parameter.
 */
using System;
using System.Collections.Generic;
using TDPayCore;

namespace MellaFen.AuthorizePay.Domain.WeChatPay.Response
{
    public partial class WeChatPayQuery : IHavePayment
    {
        public IRequest MakeModel(CurrentPayViewModel currentPay)
        {
            Func<string, string> get = name =>
                AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, name, currentPay.CommunicationIdentityParams);
                                                                                               
            var wxAppID = get("wx_app_id");
            var mchID = get("wx_mch_id"); //商户账号
            var subMchID = get("wx_sub_mch_id"); //子商户账号
                                                                                                 
            //商户密钥
            var key = get("WxPayMd5Key");

            // An existing FlowNo is reused; only when it is null or empty is a number generated
            // from tenant, branch, order and payment.
            string flowNo = !string.IsNullOrEmpty(currentPay.FlowNo) ? currentPay.FlowNo : AuthorizePayFunc.GenerateTenantFlowNo(currentPay.TenantCode, currentPay.BranchCode, currentPay.OrderNo, currentPay.CurrentPayment);
            // For a return, only the part of OrgBillNo before the first '/' is kept, so "A123/7"
            // gives "A123". Otherwise the value is null and out_trade_no falls back to flowNo.
            string tradeNo = currentPay.SaleWay == PosSaleWay.Return ? currentPay.OrgBillNo.Split('/')[0] : null/*退款时传原商户系统订单号*/;

            //原订单总金额，单位为分，整数          
            var orginAmount = currentPay.SaleWay == PosSaleWay.Sale ? Convert.ToInt32((Math.Round(Math.Abs(currentPay.RealPayAmount), 2)) * 100) : Convert.ToInt32((Math.Round(Math.Abs(currentPay.OrgPayAmount), 2)) * 100);

            goods_detail g1 = new goods_detail()
            {
                goods_id = "001",
                goods_name = "糖果",
                quantity = 1,
                wxpay_goods_id = "123",
                price = 3
            };
            List<goods_detail> goods_detail = new List<goods_detail>();
            goods_detail.Add(g1);
            List<DetailInfo> detail_infos = new List<DetailInfo>();
            var en = new DetailInfo()
            {
                cost_price = 2,
                receipt_id="",
                goods_detail= goods_detail
            };

            // total_fee uses RealPayAmount on a sale and OrgPayAmount otherwise, made positive,
            // rounded to two places and scaled to fen, so -12.30 becomes 1230.
            return new WeChatPayZyRequest()
            {
                key = key,
                appid = wxAppID,
                mch_id = mchID,
                sub_mch_id = subMchID,
                out_trade_no = tradeNo ?? flowNo,
                total_fee = orginAmount,
            }; 
        }

        public IResponse Execute(IRequest request, out string responseBody)
        {
            // The out parameter is assigned first so it holds an empty string when validation
            // fails and nothing is posted.
            responseBody = String.Empty;
            try
            {
                request.Validate();
            }
            catch (Exception ex)
            {
                // Validation errors come back as a response with this code instead of being
                // thrown, and no HTTP call is made.
                return CreateErrorResponse("PAYHUB.AUTHORIZE.WX.VALIDATEERROR", ex.Message);
            }
            string apiName = request.GetApiName();
            responseBody = (string)Post(apiName, request);
            var resultModel = request.HandleResponseResult(responseBody);
            // A null result or any type outside WeChatPayResponseBase fails this check and is
            // replaced by an error response.
            if (resultModel is WeChatPayResponseBase == false)
            {
                return CreateErrorResponse("PAYHUB.AUTHORIZE.WX.NULLRESPONSE", "未能正确识别返回结果");
            }
            return resultModel;
        }

        private IResponse CreateErrorResponse(string errCode, string errMsg)
        {
            return new WeChatPayResponseBase()
            {
                return_code = errCode,
                return_msg = errMsg
            };
        }

        private string Post(string url, object data)
        {
            var send = (data as WeChatPayZyRequest).ToXml();
           // The url argument is the API name from Execute, and the XML body comes from the
           // request cast to WeChatPayZyRequest.
           return MU.HttpReq(url, send);
        }
    }
}
