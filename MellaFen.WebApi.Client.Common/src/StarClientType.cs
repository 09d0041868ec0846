namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 客户端类型。其值与Dotnet框架中RuntimePlatform枚举值一一映射
    /// </summary>
    public enum StarClientType
    {
        /// <summary>
        /// Values are sparse; keep the explicit numbers when adding members.
        /// </summary>
        None = 0x00,
        PC = 0x01,
        Win8 = 0x04,
        EvmetorSystem = 0x07,
        Android = 0x0c,
        Android_SUNMI = 0x0d,
        Android_LAKALA = 0x0e,
        iOS = 0x17,

        /// <summary>
        /// 移动端管理应用
        /// </summary>
        MobileAndroid = 0x65,

        /// <summary>
        /// IPhone客户端
        /// </summary>
        MobileiOS = 0x66,

        /// <summary>
        /// 移动端助手应用
        /// </summary>
        AssistantAndroid = 0x69,
        /// <summary>
        /// Assistant on iOS, the counterpart of AssistantAndroid.
        /// </summary>
        AssistantiOS = 0x74,

        /// <summary>
        /// 小程序：会员微信支付功能端
        /// </summary>
        AppletWechatMembership = 0xc9,
        /// <summary>
        /// 小程序：微信自助购物
        /// </summary>
        AppletWechatSelfShopping = 0xca,
        /// <summary>
        /// 小程序：微信报表功能端
        /// </summary>
        AppletWechatReport = 0xcb,
        /// <summary>
        /// 小程序：支付宝自助购物
        /// </summary>
        AppletAlipayMembership = 0x12d
    }
}
