/*
 * Extends ApiResponse with a long CouponFlowId, zero unless set.
 */
using MellaFen.WebApi.Client.Common.Models.WeChatMall;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class WechatMallUseCouponResponse : ApiResponse
    {
        public long CouponFlowId { get; set; }
    }
}
