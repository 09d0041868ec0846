using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 组织会员分组
    /// </summary>
    public class TDTMemberGroupRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员Id 列表
        /// </summary>
        public List<long> MemberIdList { get; set; }

        /// <summary>
        /// 分组名称
        /// </summary>
        public string GroupName { get; set; }
    }
}
