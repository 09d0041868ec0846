namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 会员充值赠送
    /// </summary>
    public class MemberTopUpGift
    {
    }
}
