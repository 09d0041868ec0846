namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 会员服务项目金额
    /// </summary>
    public class MemberServiceMatters
    {
    }
}
