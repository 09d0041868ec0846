namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MsgType
    {
        /// <summary>
        /// 普通信息
        /// </summary>
        normal = 0,
        /// <summary>
        /// 提示
        /// </summary>
        info = 1,
        /// <summary>
        /// 出错
        /// </summary>
        error = 2,
        /// <summary>
        /// 询问
        /// </summary>
        confirm =3,
        /// <summary>
        /// 成功
        /// </summary>
        succeed = 4,
        /// <summary>
        /// 警告
        /// </summary>
        warning = 5,
        /// <summary>
        /// 登录过期
        /// </summary>
        loginTimeout = 6,
        /// <summary>
        /// 未授权
        /// </summary>
        unAuthorized = 7,
        /// <summary>
        /// 不存在
        /// </summary>
        isNotExist = 8,
    }
}
