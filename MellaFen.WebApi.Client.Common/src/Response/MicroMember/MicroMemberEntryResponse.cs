using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// One store entry point. Branchid is text, while TenantId is a number.
    /// </summary>
    public class MicroMemberEntryModel
    {
        /// <summary>
        /// 版本标识
        /// </summary>
        public string Edition { get; set; }
        /// <summary>
        /// 租户ID
        /// </summary>
        public Int64 TenantId { get; set; }
        /// <summary>
        /// 租户名称
        /// </summary>
        public string TenantName { get; set; }
        /// <summary>
        /// 租户图标
        /// </summary>
        public string TenantLogoPath { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        public string BranchCode { get; set; }
        /// <summary>
        /// 门店主键
        /// </summary>
        public string Branchid { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }
    }

    /// <summary>
    /// 查询会员入口响应正文
    /// </summary>
    public class MicroMemberEntryResponse : ApiResponse
    {
        /// <summary>
        /// Available entry points, one for each store.
        /// </summary>
        public List<MicroMemberEntryModel> MicroMemberEntryList { get; set; }
        /// <summary>
        /// A public field, not a property. Json.NET still reads and writes it.
        /// </summary>
        public string Statu;
    }
}
