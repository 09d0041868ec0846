using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 查询服务项目信息
    /// </summary>
    public class MemberServiceMatterProjectInfoResponse : ApiResponse
    {
        /// <summary>
        /// Lower-case property name. Single project detail; it is null when nothing is found.
        /// </summary>
        public MemberServiceMatterProjectInfo info { get; set; }
    }

    /// <summary>
    /// Detail of one service project for display. Compared with the Db form, dates are strings here
    /// and the planned quantity is one total.
    /// </summary>
    public class MemberServiceMatterProjectInfo
    {
        /// <summary>
        /// 方案或者套餐 的名字
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 计划显示量  总量
        /// </summary>
        public int totalQty { get; set; }

        /// <summary>
        /// 已消耗量
        /// </summary>
        public int remainQty { get; set; }

        /// <summary>
        /// 有效期限
        /// </summary>
        public string validDateEnd { get; set; }

        /// <summary>
        /// Declared as int, while other ids in these contracts are long.
        /// </summary>
        public int memberServicePlanId { get; set; }

        /// <summary>
        /// Numeric source type. comeIntoForceTypeStr below carries its label.
        /// </summary>
        public int comeIntoForceType { get; set; }

        /// <summary>
        /// 1、次数，2、金额，3、疗程
        /// </summary>
        public string comeIntoForceTypeStr { get; set; }

        public string code { get; set; }

        /// <summary>
        /// 购买时间
        /// </summary>
        public DateTime operDate { get; set; }

        /// <summary>
        /// 归属门店
        /// </summary>
        public string branchName { get; set; }
    }

    /// <summary>
    /// Database row for a project. The display form has totalQty as one value, where this row keeps
    /// savingQty and otherQty separately.
    /// </summary>
    public class MemberServiceMatterProjectInfoDb
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public long memberId { get; set; }
        /// <summary>
        /// 方案或者套餐 的名字
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 计划储藏量
        /// </summary>
        public int savingQty { get; set; }

        /// <summary>
        /// 计划其他量
        /// </summary>
        public int otherQty { get; set; }

        /// <summary>
        /// 已消耗量
        /// </summary>
        public int remainQty { get; set; }

        /// <summary>
        /// 有效期限
        /// </summary>
        public DateTime? validDateEnd { get; set; }

        public int memberServicePlanId { get; set; }

        public int comeIntoForceType { get; set; }

        /// <summary>
        /// 1、次数，2、金额，3、疗程
        /// </summary>
        public string comeIntoForceTypeStr { get; set; }

        public string code { get; set; }

        /// <summary>
        /// 购买时间
        /// </summary>
        public DateTime operDate { get; set; }

        /// <summary>
        /// 归属门店
        /// </summary>
        public string branchName { get; set; }
    }
}
