/*
 * Refund request posted to the AlipayV2refund path, produced from a pay request by
 * AlipayRequest.ChangeAsRefundRequest.
 */
namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayRefundRequest : AlipayRequestBase, IRequest
    {
        public override void Validate()
        {

        }

        public override string GetApiName()
        {
            return AlipayConfig.HOSTNAME + "PayServer/AlipayV2refund";
        }

        /// <summary>
        /// Because the class lists IRequest again, calls through that interface reach this method
        /// instead of the base virtual one.
        /// </summary>
        public IResponse HandleResponseResult(object responseData)
        {
            if (responseData == null)
            {
                return null;
            }
            return AuthorizePayFunc.TryJsonDeserializeObject<AlipayRefundResponse>(responseData.ToString());
        }
    }
}
