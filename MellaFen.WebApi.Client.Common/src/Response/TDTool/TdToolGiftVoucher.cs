namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 礼品券投放记录
    /// </summary>
    public class TdToolGiftVoucher
    {
    }
}
