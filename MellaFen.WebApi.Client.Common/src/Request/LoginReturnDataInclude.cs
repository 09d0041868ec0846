/*
 * Names extra data a login response may include; None is 0.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 登录返回数据包含
    /// </summary>
    public enum LoginReturnDataInclude
    {
        None =0,
        KfManagerInfo = 1,
        Reserved = 2
    }
}
