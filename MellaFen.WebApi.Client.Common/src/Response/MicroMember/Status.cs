namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 状态
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// 失败
        /// </summary>
        error,
        /// <summary>
        /// 成功
        /// </summary>
        success
    }
}
