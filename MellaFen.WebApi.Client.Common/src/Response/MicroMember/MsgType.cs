namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MsgType
    {
        /// <summary>
        /// 正常信息
        /// </summary>
        normal = 0,

        /// <summary>
        /// 提示信息
        /// </summary>
        info = 1,

        /// <summary>
        /// 错误信息
        /// </summary>
        error = 2,

        /// <summary>
        /// 确定信息
        /// </summary>
        confirm = 3,

        /// <summary>
        /// 成功信息
        /// </summary>
        succeed = 4,

        /// <summary>
        /// 警告信息
        /// </summary>
        warning = 5,

        /// <summary>
        /// 登陆超时
        /// </summary>
        loginTimeout = 6,

        /// <summary>
        /// 没有权限
        /// </summary>
        unAuthorized = 7,

        /// <summary>
        /// 不存在
        /// </summary>
        isNotExist = 8,
    };
}
