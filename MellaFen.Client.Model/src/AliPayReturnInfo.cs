namespace MellaFen.Client.Model
{
    /// <summary>
    /// 支付宝返回信息基类
    /// </summary>
    public class AliPayReturnInfo
    {
    }
}
