namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 角色
    /// </summary>
    public class Role
    {
    }
}
