using MellaFen.WebApi.Client.Common.Response;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 小程序会员关系
    /// </summary>
    public class MicroMemberRelationships:ApiResponse
    {
        /// <summary>
        /// 会员关系集合
        /// </summary>
        public List<MicroMemberRelation> List { get; set; }
    }

    /// <summary>
    /// 小程序会员关系信息
    /// </summary>
    public class MicroMemberRelation
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 会员标识Id
        /// </summary>
        public string OpenId { get; set; }
    }
}
