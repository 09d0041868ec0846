namespace MellaFen.WebApi.Client.Common.Models.AfterSale
{
    /// <summary>
    /// 会员服务套餐项目
    /// </summary>
    public class MemberServicePackageMatterAddDto
    {
    }
}
