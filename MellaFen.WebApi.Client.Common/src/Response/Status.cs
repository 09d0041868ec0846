/*
 * Result status; an unset value defaults to 0, which is error.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 状态
    /// </summary>
    public enum Status
    {
        error = 0,
        success = 1,
    }
}
