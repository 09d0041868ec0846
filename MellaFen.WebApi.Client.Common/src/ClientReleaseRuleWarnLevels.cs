namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 客户端发布规则提示级别
    /// </summary>
    public enum ClientReleaseRuleWarnLevels : int
    {
        /// <summary>
        /// 未设定规则
        /// </summary>
        NoRule = 0,

        /// <summary>
        /// 不需要升级
        /// </summary>
        NotUpgrade = 10,

        /// <summary>
        /// 推荐升级
        /// </summary>
        Upgrade = 20,

        /// <summary>
        /// 强制升级
        /// </summary>
        MustUpgrade = 30
    }
}
