namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// Balance bucket a member saving write-off draws from.
    /// </summary>
    public enum PosMemberSavingWriteOffType : byte
    {
        /// <summary>
        /// 充值
        /// </summary>
        [System.ComponentModel.Description("充值")]
        Saving = 0,

        /// <summary>
        /// 券包
        /// </summary>
        [System.ComponentModel.Description("券包")]
        Coupon = 1,

        /// <summary>
        /// 零钱包
        /// </summary>
        [System.ComponentModel.Description("零钱包")]
        Change = 2
    }
}
