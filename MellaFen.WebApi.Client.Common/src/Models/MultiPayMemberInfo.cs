namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 多会员支付信息
    /// </summary>
    public class MultiPayMemberInfo
    {
    }
}
