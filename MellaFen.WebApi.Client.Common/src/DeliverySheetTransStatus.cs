using System.ComponentModel;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 配送单交接状态
    /// </summary>
    public enum DeliverySheetTransStatus
    {
        /// <summary>
        /// 已终止
        /// </summary>
        [Description("已终止")]
        已终止 = 0x00,

        /// <summary>
        /// 未配送
        /// </summary>
        [Description("未配送")]
        未配送 = 0x01, 

        /// <summary>
        /// 未收货
        /// </summary>
        [Description("未收货")]
        未收货 = 0x02, 

        /// <summary>
        /// 已收货
        /// </summary>
        [Description("已收货")]
        已收货 = 0x03 
    }
}
