using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 操作员在线状态
    /// </summary>
    public class OperatorOnlineState
    {
        /// <summary>
        /// 唯一码
        /// </summary>
        public string GUID { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public long BranchId { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public long OperatorId { get; set; }

        /// <summary>
        /// 操作员编码
        /// </summary>
        public string OperatorCode { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 开始登录时间
        /// </summary>
        public DateTime? LoginTime { get; set; }
    }
}
