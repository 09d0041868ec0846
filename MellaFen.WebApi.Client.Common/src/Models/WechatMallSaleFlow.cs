namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 微商城销售明细
    /// </summary>
    public class WechatMallSaleFlow
    {
    }
}
