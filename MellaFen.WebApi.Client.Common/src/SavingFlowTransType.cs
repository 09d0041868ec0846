using System.ComponentModel;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 储值余额消费类型
    /// </summary>
    public enum SavingFlowTransType : byte
    {
        /// <summary>
        /// 销售付款
        /// </summary>
        [Description("销售付款")]
        SaleDeduct = 0,

        /// <summary>
        /// 充值
        /// </summary>
        [Description("充值")]
        Saving = 1,

        /// <summary>
        /// 销售退货
        /// </summary>
        [Description("销售退货")]
        SaleReturn = 2,

        /// <summary>
        /// 退储值
        /// </summary>
        [Description("退储值")]
        SavingReturn = 3,

        /// <summary>
        /// 导入储值
        /// </summary>
        [Description("导入储值")]
        SavingImport = 4,

        /// <summary>
        /// 微商店消费
        /// </summary>
        [Description("微商店消费")]
        WechatMallSale = 5,

        /// <summary>
        /// 微商店充值
        /// </summary>
        [Description("微商店充值")]
        WechatMallSaving = 6,

        /// <summary>
        /// 微商店充值退款
        /// </summary>
        [Description("微商店充值退款")]
        WechatMallSavingReturn = 7,

        /// <summary>
        /// 会员+充值
        /// </summary>
        [Description("会员+充值")]
        WechatAppletSaving = 10,

        /// <summary>
        /// 套餐充值付款
        /// </summary>
        [Description("套餐充值付款")]
        ProjectSaving = 11,

        /// <summary>
        /// 项目充值付款
        /// </summary>
        [Description("项目充值付款")]
        PackageMatter = 12
    }
}
