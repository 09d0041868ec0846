namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 正式结算返回状态
    /// </summary>
    public enum BillCommitReturnStatus : byte
    {
        /// <summary>
        /// 正常提交
        /// </summary>
        Normal = 0x00,

        /// <summary>
        /// 重复的单据
        /// </summary>
        BillRepeated = 0x01,

        /// <summary>
        /// 需要顾客输入手机号提交
        /// </summary>
        NeedCusCommit = 0x02
    }
}
