/*
 * Response wrapping a list of MemberBaby models; the property has no initializer, so it is null
 * until assigned.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberBabyGetResponse : ApiResponse
    {
        /// <summary>
        /// 获取宝宝列表
        /// </summary>
        public List<MemberBaby> MemberBabysList { get; set; }
    }
}
