/*
 * Query request for the signed request flow, which AlipayResponseHave.ChangeAsQueryRequest builds
 * from a pay request.
 */
namespace MellaFen.AuthorizePay.Domain.Alipay
{
    public class AlipayHaveQuery : AlipayHaveRequestBase, IRequest
    {
        public string method => "alipay.trade.query";
        public string orderno { get; set; }

        public override string GetApiName()
        {
            return method;
        }

        public override string GetOrderNo()
        {
            return orderno;
        }

        /// <summary>
        /// The query section becomes Response as it is, so Status and GetCurrentPayResult in
        /// AlipayQueryHaveResponse read its code and trade_status.
        /// </summary>
        public override IResponse HandleResponseResult(object responseData)
        {
            AlipayQueryHaveResponse response = Newtonsoft.Json.JsonConvert.DeserializeObject<AlipayQueryHaveResponse>(responseData.ToString());
            response.Response = response.alipay_trade_query_response;
            return response;
        }

        public override void Validate()
        {
        }
    }
}
