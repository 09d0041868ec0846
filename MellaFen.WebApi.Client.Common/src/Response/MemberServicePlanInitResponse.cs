using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 查询会员方案初始化查询
    /// </summary>
    public class MemberServicePlanInitResponse : ApiResponse
    {
        /// <summary>
        /// 项目列表
        /// </summary>
        public ICollection<QueryModelDto> ServiceMatterList { get; set; }

        /// <summary>
        /// 项目分类列表
        /// </summary>
        public ICollection<QueryModelDto> ServiceTypeList { get; set; }
    }
}
