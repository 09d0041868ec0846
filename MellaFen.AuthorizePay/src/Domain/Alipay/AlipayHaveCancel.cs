/*
 * Cancel request for the signed request flow: it names the trade cancel method and turns the
 * gateway reply into a response whose Status can be read like any other.
 */
namespace MellaFen.AuthorizePay.Domain.Alipay
{
    public class AlipayHaveCancel : AlipayHaveRequestBase, IRequest
    {
        public string method => "alipay.trade.cancel";
        public string orderno { get; set; }

        public override string GetApiName()
        {
            return method;
        }

        /// <summary>
        /// Copies the cancel section's code, sub code and messages into a new AlipayTradePayResult
        /// so the shared Status mapping sees the gateway code; the returned out_trade_no also
        /// overwrites orderno, which GetOrderNo then reports.
        /// </summary>
        public override IResponse HandleResponseResult(object responseData)
        {
            AlipayResponseHave response = Newtonsoft.Json.JsonConvert.DeserializeObject<AlipayResponseHave>(responseData.ToString());
            response.Response = new AlipayTradePayResult();
            response.Response.Code = response.alipay_trade_cancel_response.code;
            response.Response.SubCode = response.alipay_trade_cancel_response.sub_code;
            response.Response.Msg = response.alipay_trade_cancel_response.msg;
            response.Response.SubMsg = response.alipay_trade_cancel_response.sub_msg;
            response.out_trade_no = response.alipay_trade_cancel_response.out_trade_no;
            this.orderno = response.out_trade_no;
            return response;
        }

        public override string GetOrderNo()
        {
            return this.orderno;
        }
    }
}
