using System;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    /// <summary>
    /// 支付宝数据结构的基类
    /// </summary>
    [Serializable]
    public abstract class AlipayAopObject
    {
    }
}
