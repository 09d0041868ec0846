using System;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 小程序侧栏管理
    /// </summary>
    public class TenantWebChatApp
    {
        /// <summary>
        /// One tenant branch's mini-program entry and its status.
        /// </summary>
        public long Id { get; set; }
        public long TenantId { get; set; }
        public long BranchId { get; set; }
        /// <summary>
        /// 1: 审核中 2: 通过中 3:拒绝中 4:已过期 5:过期时通知
        /// </summary>
        public Byte Status { get; set; }
        /// <summary>
        /// ValidDate is when the entry ends.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime ValidDate { get; set; }
        /// <summary>
        /// 1: 审核中 2: 通过中 3:拒绝中 4:已过期 5:过期时通知
        /// </summary>
        public string StatusStr { get; set; }
        /// <summary>
        /// Display name of the branch.
        /// </summary>
        public string BranchName { get; set; }
    }
}
