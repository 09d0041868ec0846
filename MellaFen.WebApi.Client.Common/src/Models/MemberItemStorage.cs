namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 会员寄存商品
    /// </summary>
    public class MemberItemStorage
    {
    }
}
