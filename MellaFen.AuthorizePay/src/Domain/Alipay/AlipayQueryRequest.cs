/*
 * Query request posted to the pay server's AlipayV2query path; a null reply gives null, which
 * Execute reports as a NULLRESPONSE error.
 */
namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayQueryRequest : AlipayRequestBase, IRequest
    {
        public override string GetApiName()
        {
            return AlipayConfig.HOSTNAME + "PayServer/AlipayV2query";
        }

        public override IResponse HandleResponseResult(object responseData)
        {
            if (responseData == null)
            {
                return null;
            }
            return AuthorizePayFunc.TryJsonDeserializeObject<AlipayQueryResponse>(responseData.ToString());
        }
    }
}
