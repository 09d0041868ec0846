/*
 * Requests agreement links; the route's query string carries IsReturnConfigLink=false as a fixed
 * value.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 查询协议链接
    /// </summary>
    public class GetAgreementLinkRequest : ApiRequest
    {
        public bool IsReturnConfigLink { get; set; }

        public override string GetApiName()
        {
            return "Agreement/GetAgreementLink?IsReturnConfigLink=false";
        }
    }
}
