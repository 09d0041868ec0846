namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 支付金额
    /// </summary>
    public class PayAmts
    {
    }
}
