/*
 * Four kinds of operation; with no set values, ADD is 0 and OPEN is 3.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperateType
    {
        ADD, UPDATE, DELETE, OPEN
    }
}
