namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// APP对应权限
    /// </summary>
    public enum APPOperatorGrant
    {
        /// <summary>
        /// 首页数据
        /// </summary>
        HomeData = 0x01,

        /// <summary>
        /// 采购权限
        /// </summary>
        Purchase = 0x02,

        /// <summary>
        /// 库存权限
        /// </summary>
        Stock = 0x04,

        /// <summary>
        /// 连锁分销权限
        /// </summary>
        Chain = 0x08,

        /// <summary>
        /// 批发权限
        /// </summary>
        Wholesale = 0x10,

        /// <summary>
        /// 会员管理
        /// </summary>
        MemberManage = 0x20,

        /// <summary>
        /// 角色管理
        /// </summary>
        RoleManage = 0x40,

        /// <summary>
        /// 租户重要数据
        /// </summary>
        TenantData = 0x80,

        /// <summary>
        /// 门店管理
        /// </summary>
        BranchManage = 0x0100,

        /// <summary>
        /// POS终端管理
        /// </summary>
        TerminalManage = 0x0200,

        /// <summary>
        /// 收银账户
        /// </summary>
        Cash = 0x0400,

        /// <summary>
        /// 会员
        /// </summary>
        Member = 0x0800,

        /// <summary>
        /// 报表
        /// </summary>
        Report = 0x1000
    }
}
