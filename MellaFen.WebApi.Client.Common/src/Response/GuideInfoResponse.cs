/*
 * Supplies guide data: a default tenant, an industry select list and a region list, each null
 * until the server fills it.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;
namespace MellaFen.WebApi.Client.Common.Response
{
    public class GuideInfoResponse : ApiResponse
    {
        //默认租户信息
        public TenantInfo tenant { get; set; }
        /// <summary>
        /// 行业列表
        /// </summary>
        public IEnumerable<SelectListItem> IndustryList { get; set; }
        /// <summary>
        ///  地域列表
        ///  注册序列化 ,优化数据量
        /// </summary>
        public IEnumerable<RegionInfo> regionList { get; set; }

    }
}
