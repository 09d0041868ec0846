/*
 * Reuses the DownloadRequest fields and only swaps in the item style download route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
   /// <summary>
    /// 下载商品款式数据请求参数
    /// </summary>
    public class DownloadItemStylesRequest : DownloadRequest
    {
        public override string GetApiName()
        {
            return "client/clientitems/ItemStyles";
        }
    }
}
