namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 单据付款方式
    /// </summary>
    /// <remarks>
    /// 与每一个种支付方式（系统内置和自定义）根据特定字段进行一一映射，有数据模型层处理
    /// </remarks>
    public enum ClientPayType : byte
    {
        /// <summary>
        /// 未定义
        /// </summary>
        None = 0x00,

        /// <summary>
        /// 现金
        /// </summary>
        Cash = 0x01,

        /// <summary>
        /// 支付宝付款
        /// </summary>
        Alipay = 0x02,

        /// <summary>
        /// 微信
        /// </summary>
        Weixin = 0x03,

        /// <summary>
        /// 微信公众帐号
        /// </summary>
        PublicAccount = 0x04,

        /// <summary>
        /// 银联钱贸付
        /// </summary>
        ChinaumsQmf = 0x05
    }
}
