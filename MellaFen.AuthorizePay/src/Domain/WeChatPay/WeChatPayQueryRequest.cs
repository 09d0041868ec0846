/*
 * Order-status query posted to the gateway's orderquery endpoint; it reports out_trade_no as its
 * order number, and a null reply body yields null instead of a WeChatPayQueryResponse.
 */
namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    class WeChatPayQueryRequest : WeChatPayRequestBase
    {
        public override string GetApiName()
        {
            return "http://pay-gateway.example:18916/wxpay/orderquery";
        }

        public override string GetOrderNo()
        {
            return out_trade_no;
        }

        public override IResponse HandleResponseResult(object responseData)
        {
            if (responseData == null)
            {
                return null;
            }
            var respJson = responseData.ToString();
            return AuthorizePayFunc.TryJsonDeserializeObject<WeChatPayQueryResponse>(respJson);
        }
    }
}
