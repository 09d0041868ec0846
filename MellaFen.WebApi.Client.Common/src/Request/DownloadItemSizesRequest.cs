/*
 * Reuses the DownloadRequest fields and only swaps in the item size download route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 下载商品尺码数据请求参数
    /// </summary>
    public class DownloadItemSizesRequest : DownloadRequest
    {
        public override string GetApiName()
        {
            return "client/clientitems/itemsizes";
        }
    }
}
