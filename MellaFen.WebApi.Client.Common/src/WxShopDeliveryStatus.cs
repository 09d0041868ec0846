using System.ComponentModel;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 配送状态
    /// </summary>
    public enum WxShopDeliveryStatus : byte
    {
        /// <summary>
        /// 待发货
        /// </summary>
        [Description("待发货")]
         WaitingDelivery = 0,
        /// <summary>
        /// 已发货
        /// </summary>
        [Description("已发货")]
        Deliveried = 1,
        /// <summary>
        /// 已取消
        /// </summary>
        [Description("已取消")]
        Cancel = 2
    }
}
