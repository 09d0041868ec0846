/*
 * Fetches the recent release record for the chosen ProductType; the route sits outside the client
 * prefix.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class ProductReleaseRecordRequest : ApiRequest
    {

        /// <summary>
        /// 1获取最新一条公告展示
        ///2抢先体验APP
        ///3会员用户手册
        ///4引导啊pos下载v4.0 
        /// </summary>
        public int ProductType { get; set; }

        public override string GetApiName()
        {
            return "Tenant/GetRecentReleaseRecord";
        }
    }
}
