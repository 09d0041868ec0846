using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 会员类别的返回响应类
    /// </summary>
    public class MemberCategoriesResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 会员类别列表
        /// </summary>
        public List<MemberCategory> Categories { get; set; }
    }
}
