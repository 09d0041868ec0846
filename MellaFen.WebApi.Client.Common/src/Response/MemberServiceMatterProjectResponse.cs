/*
 * Paged listing of service projects: a list of MemberServiceMatterProject rows plus a total page
 * count. Each row pairs an id and name with its remaining quantity, expiry date, plan id and a
 * numeric source type alongside its text form.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 查询服务项目
    /// </summary>
    public class MemberServiceMatterProjectResponse : ApiResponse
    {
        public List<MemberServiceMatterProject> list { get; set; }

        public int totalPage { get; set; }
    }

    public class MemberServiceMatterProject
    {
        public int id { get; set; }

        public string name { get; set; }

        /// <summary>
        /// 剩余量
        /// </summary>
        public int remainQty { get; set; }


        /// <summary>
        /// Non-nullable, so an expiry that is never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime validDateEnd { get; set; }


        public int memberServicePlanId { get; set; }


        public int comeIntoForceType { get; set; }


        /// <summary>
        /// 来源分为次数1、金额2、疗程3
        /// </summary>
        public string comeIntoForceTypeStr { get; set; }


        /// <summary>
        /// 方案
        /// </summary>
        public string planName { get; set; }
    }
}
