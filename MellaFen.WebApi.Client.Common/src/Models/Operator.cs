using System;
using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Cashier or operator account. EmployeeId and TenantId are JsonIgnore and never come from the
    /// server.
    /// </summary>
    public class Operator
    {
        /// <summary>
        /// 操作员Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 员工id
        /// </summary>
        [JsonIgnore]
        public long EmployeeId { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonIgnore]
        public long TenantId { get; set; }
        /// <summary>
        /// 租户Code
        /// </summary>
        public string TenantCode { get; set; }
        /// <summary>
        /// 操作员Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 门店Id
        /// </summary>
        public long BranchId { get; set; }

        /// <summary>
        /// 所属门店Code
        /// </summary>
        public string BranchCode { get; set; }

        /// <summary>
        /// 所属门店
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// 门店类型 3 仓库 5 门店 
        /// </summary>
        public string BranchType { get; set; }
        /// <summary>
        /// 操作员状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 是否收银员
        /// </summary>
        public string IsCashier { get; set; }
        /// <summary>
        /// 老系统 操作员权限 1超级管理员 2积分管理员 3操作员 4系统管理员 5高级操作员 
        /// </summary>
        public int PosGrant { get; set; }
        /// <summary>
        /// 折扣限制
        /// </summary>
        public short DiscountLimit { get; set; }
        /// <summary>
        /// 单笔最大折扣金额额
        /// </summary>
        public decimal DiscountAmout { get; set; }
        /// <summary>
        /// 角色信息
        /// </summary>
        public OperatorRole OperatorRole { get; set; }
        /// <summary>
        /// 所属门店
        /// </summary>
        public string Branch { get; set; }
        /// <summary>
        ///账号绑定
        /// </summary>
        public string BindAccount { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
