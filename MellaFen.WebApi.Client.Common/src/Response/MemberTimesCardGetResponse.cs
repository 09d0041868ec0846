/*
 * Carries a member's MemberTimesCard list; the property is null until assigned, so check it before
 * iterating.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberTimesCardGetResponse : ApiResponse
    {
        /// <summary>
        /// 会员的计次卡列表
        /// </summary>
        public List<MemberTimesCard> MemberTimesCards { get; set; }
    }
}
