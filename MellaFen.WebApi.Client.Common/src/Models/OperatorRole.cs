namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 操作员角色
    /// </summary>
    public class OperatorRole
    {
    }
}
