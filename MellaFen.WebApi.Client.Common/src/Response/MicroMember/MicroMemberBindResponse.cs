namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 绑定会员响应类
    /// </summary>
    public class MicroMemberBindResponse : ApiResponse
    {
    }
}
