/*
 * A DownloadRequest for the client/clienttakeaway/getbranchs route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 下载外卖门店请求
    /// </summary>
    public class DownloadTakeawayBranchRequest : DownloadRequest
    {
        public DownloadTakeawayBranchRequest()
        {
            // Runs after the base constructor, so this null replaces any value that constructor
            // set.
            DownAsReponseDataType = null; 
        }
        public override string GetApiName()
        {
            return "client/clienttakeaway/getbranchs";
        }
    }
}
