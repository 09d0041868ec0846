namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 正式结算请求状态
    /// </summary>
    public enum BillCommitStatus : byte
    {
        /// <summary>
        /// 正常提交
        /// </summary>
        Normal = 0x00,

        /// <summary>
        /// 超时重新提交
        /// </summary>
        TimeOutResubmit = 0x01,

        /// <summary>
        /// 错误导致要重新提交
        /// </summary>
        ErrorResubmit = 0x02,

        /// <summary>
        /// 脱机补传
        /// </summary>
        OfflineResubmit = 0x03
    }
}
