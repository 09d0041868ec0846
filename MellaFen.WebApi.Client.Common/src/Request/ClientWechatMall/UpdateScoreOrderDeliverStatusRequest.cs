/*
 * Sends a whole WechatMallScoreOrderRes record as Bill. Its route ends in UpdateScoreOrderStatus.
 */
using MellaFen.WebApi.Client.Common.Models.WeChatMall;

namespace MellaFen.WebApi.Client.Common.Request.ClientWechatMall
{
    public class UpdateScoreOrderDeliverStatusRequest : ApiRequest
    {

        public WechatMallScoreOrderRes Bill { get; set; }

        public override string GetApiName()
        {
            return "client/ClientScoreOrder/UpdateScoreOrderStatus";
        }
    }
}
