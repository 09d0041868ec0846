using System.ComponentModel;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 短信发送状态
    /// </summary>
    public enum SMSSendStatus : byte
    {
        /// <summary>
        /// 全部
        /// </summary>
        [Description("全部")]
        SendStatus3 = 0x03,

        /// <summary>
        /// 待发送
        /// </summary>
        [Description("待发送")]
        SendStatus = 0x00,

        /// <summary>
        /// 已发送
        /// </summary>
        [Description("已发送")]
        SendStatus1 = 0x01,

        /// <summary>
        /// 发送失败
        /// </summary>
        [Description("发送失败")]
        SendStatus2 = 0x02
    }
}
