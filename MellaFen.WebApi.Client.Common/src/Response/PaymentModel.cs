namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 支付方式
    /// </summary>
    public class PaymentModel
    {
    }
}
