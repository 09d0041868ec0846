/*
 * Barcode payment request posted as JSON to the gateway's micropay endpoint. Replies parse into
 * WeChatPayResponse, and ChangeAsRefundRequest maps this request into a WeChatPayRefundRequest
 * through AutoMapping.ChangeAs. Validate accepts every instance.
 */
namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    class WeChatPayRequest : WeChatPayRequestBase, IRequest
    {
        public override void Validate()
        {

        }
        public override string GetApiName()
        {
            return "http://pay-gateway.example:18916/wxpay/micropay";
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
            return AuthorizePayFunc.TryJsonDeserializeObject<WeChatPayResponse>(respJson);
        }

        public override IRequest ChangeAsRefundRequest()
        {
            return AutoMapping.ChangeAs<WeChatPayRequest, WeChatPayRefundRequest>(this);
        }


    }
}
