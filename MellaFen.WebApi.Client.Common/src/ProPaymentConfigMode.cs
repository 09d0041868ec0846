namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 通联支付配置模式
    /// </summary>
    public enum ProPaymentConfigMode : byte
    {
        /// <summary>
        /// 使用系统默认
        /// </summary>
        NoneOrSystemDefined = 0,

        /// <summary>
        /// 由RSA自动分配的密钥对
        /// </summary>
        RsaKeyPair = 1,

        /// <summary>
        /// 商户号和密钥
        /// </summary>
        MerchantCodeAndKey = 2       
    }
}
