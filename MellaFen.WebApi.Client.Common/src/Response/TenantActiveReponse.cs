/*
 * Supplies tenant activation choices as select lists: product types, plus retail and restaurant
 * industries, each null until filled.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 租户激活响应实体
    /// </summary>
    public class TenantActiveReponse:ApiResponse
    {
        /// <summary>
        /// 产品类型列表
        /// </summary>
        public IEnumerable<SelectListItem> ProductTypeList { get; set; }
        /// <summary>
        /// 零售行业
        /// </summary>
        public IEnumerable<SelectListItem> RetailIndustryList { get; set; }

        /// <summary>
        /// Held as a list separate from RetailIndustryList.
        /// </summary>
        public IEnumerable<SelectListItem> RestaurantIndustryList { get; set; }
    }

    

}
