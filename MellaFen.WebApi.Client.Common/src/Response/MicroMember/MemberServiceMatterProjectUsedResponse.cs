/*
 * Response for used member service items: a page of rows plus totalPage.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 会员服务项目详情
    /// </summary>
    public class MemberServiceMatterProjectUsedResponse : ApiResponse
    {
        public List<MemberServiceMatterProjectUsed> list { get; set; }
        public int totalPage { get; set; }

    }

    public class MemberServiceMatterProjectUsed
    {
        public Int32 id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// qty is a string here, not a number, so callers must parse it before doing arithmetic.
        /// </summary>
        public string qty { get; set; }
        public DateTime operDate { get; set; }
    }
}
