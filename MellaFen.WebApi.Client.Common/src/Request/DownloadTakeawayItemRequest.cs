/*
 * A DownloadRequest for the client/clienttakeaway/getitems route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 下载外卖商品请求
    /// </summary>
    public class DownloadTakeawayItemRequest : DownloadRequest
    {
        public DownloadTakeawayItemRequest()
        {
            // Set after the base constructor has run, so null overrides its value.
            DownAsReponseDataType = null; 
        }
        public override string GetApiName()
        {
            return "client/clienttakeaway/getitems";
        }
    }
}
