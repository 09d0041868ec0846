/*
 * Requests a WeChat mall mini-program code for one shop, with the code type given as a number.
 */
namespace MellaFen.WebApi.Client.Common.Request.WeChatMall
{
    public class WeChatMallQRcodeRequest : ApiRequest
    {
        public string ShopNo { get; set; }
        public long QrcodeType { get; set; }

        public override string GetApiName()
        {
            return "client/clientsystem/DownloadWechatMallMiniProgramCode";
        }
    }
}
