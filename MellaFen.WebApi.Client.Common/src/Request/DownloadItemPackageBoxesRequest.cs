/*
 * Reuses the DownloadRequest fields and only swaps in the item package box download route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 下载商品包装箱数据请求参数
    /// </summary>
    public class DownloadItemPackageBoxesRequest : DownloadRequest
    {
        public override string GetApiName()
        {
            return "client/clientitems/ItemPackageBoxes";
        }
    }
}
