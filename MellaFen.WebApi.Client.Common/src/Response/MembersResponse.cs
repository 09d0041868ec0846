using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 会员信息返回响应类
    /// </summary>
    public class MembersResponse : ApiResponse
    {
        /// <summary>
        /// 上传返回Id;
        /// </summary>
        public int Total { get; set; } 

        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 会员列表
        /// </summary>
        public List<Member> Members { get; set; }
    }
}
