using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 会员缀合兑换的返回响应类
    /// </summary>
    public class MemberScoreChangeResponse : ApiResponse
    {
        /// <summary>
        /// 会员编号
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 会员可以兑换的礼品列表
        /// </summary>
        public List<Gift> MemberGifts { get; set; }
    }
}
