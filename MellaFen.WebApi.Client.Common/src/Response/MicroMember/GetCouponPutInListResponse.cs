using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 获取电子优惠券领券中心数据
    /// </summary>
    public class GetCouponPutInListResponse 
    {
  
        /// <summary>
        /// 查询结果集
        /// </summary>
        public List<CouponPutIn> List { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int TotalPages { get; set; }
    }
}
