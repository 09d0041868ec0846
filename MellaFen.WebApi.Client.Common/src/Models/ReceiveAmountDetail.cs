namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 收款明细
    /// </summary>
    public class ReceiveAmountDetail
    {
    }
}
