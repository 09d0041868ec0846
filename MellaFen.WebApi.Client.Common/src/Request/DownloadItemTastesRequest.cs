/*
 * A DownloadRequest whose only change is the client/clientitems/itemtastes route returned by
 * GetApiName.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 备注类型
    /// </summary>
    public class DownloadItemTastesRequest : DownloadRequest
    {
        public override string GetApiName()
        {
            return "client/clientitems/itemtastes";
        }

        
    }
}
