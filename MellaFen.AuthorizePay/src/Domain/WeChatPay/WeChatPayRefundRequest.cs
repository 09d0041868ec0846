/*
 * Refund request posted to the gateway's refund endpoint. Validate accepts every instance, so
 * Execute always posts it, and a reply parses into WeChatPayRefundResponse.
 */
namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    class WeChatPayRefundRequest : WeChatPayRequestBase, IRequest
    {

        public override void Validate()
        {

        }
        public override string GetApiName()
        {
            return "http://pay-gateway.example:18916/wxpay/refund";
        }

        public override IResponse HandleResponseResult(object responseData)
        {
            if (responseData == null)
            {
                return null;
            }
            var respJson = responseData.ToString();
            return AuthorizePayFunc.TryJsonDeserializeObject<WeChatPayRefundResponse>(respJson);

        }
    }
}
