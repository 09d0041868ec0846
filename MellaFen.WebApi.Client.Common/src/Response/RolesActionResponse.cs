namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 角色权限请求
    /// </summary>
    public class RolesActionResponse : ApiResponse
    {
    }
}
