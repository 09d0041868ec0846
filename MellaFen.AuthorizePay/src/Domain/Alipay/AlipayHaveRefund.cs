/*
 * Refund request for the signed request flow, following the cancel request but reading the refund
 * section of the reply.
 */
namespace MellaFen.AuthorizePay.Domain.Alipay
{
    public class AlipayHaveRefund : AlipayHaveRequestBase, IRequest
    {
        public string method => "alipay.trade.refund";
        public string orderno { get; set; }

        public override string GetApiName()
        {
            return method;
        }

        /// <summary>
        /// Copies the refund section's Code, SubCode, Msg, SubMsg and TradeNo into a new
        /// AlipayTradePayResult so Status maps its code like other replies; OutTradeNo is kept both
        /// on the response and in orderno for GetOrderNo.
        /// </summary>
        public override IResponse HandleResponseResult(object responseData)
        {
            AlipayResponseHave response = Newtonsoft.Json.JsonConvert.DeserializeObject<AlipayResponseHave>(responseData.ToString());
            response.Response = new AlipayTradePayResult();
            response.Response.Code = response.alipay_trade_refund_response.Code;
            response.Response.SubCode = response.alipay_trade_refund_response.SubCode;
            response.Response.Msg = response.alipay_trade_refund_response.Msg;
            response.Response.SubMsg = response.alipay_trade_refund_response.SubMsg;
            response.Response.TradeNo = response.alipay_trade_refund_response.TradeNo;
            response.out_trade_no = response.alipay_trade_refund_response.OutTradeNo;
            this.orderno = response.out_trade_no;
            return response;
        }

        public override string GetOrderNo()
        {
            return orderno;
        }
    }
}
