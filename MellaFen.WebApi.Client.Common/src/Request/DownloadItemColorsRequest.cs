/*
 * Reuses the DownloadRequest fields and only swaps in the item colour download route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 下载商品颜色集映射数据请求参数
    /// </summary>
    public class DownloadItemColorsRequest : DownloadRequest
    {
        public override string GetApiName()
        {
            return "client/clientitems/itemcolors";
        }
    }
}
