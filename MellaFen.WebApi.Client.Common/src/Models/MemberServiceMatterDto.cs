namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 会员服务项目
    /// </summary>
    public class MemberServiceMatterDto
    {
    }
}
