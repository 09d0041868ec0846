namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    ///     临时订单内部交易类型
    /// </summary>
    public enum TempOrderTransType : byte
    {
        /// <summary>
        ///     未知类型
        /// </summary>
        Unknown = 0,

        /// <summary>
        ///     微信小程序会员存款
        /// </summary>
        WechatAppletMicrMemberSaving = 1,

        /// <summary>
        ///     增值服务订单
        /// </summary>
        TdToolValueAddedServiceOrder = 2
    }
}
