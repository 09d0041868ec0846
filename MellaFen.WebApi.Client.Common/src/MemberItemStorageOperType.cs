namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 会员寄存业务类型
    /// </summary>
    public enum MemberItemStorageOperType : byte
    {
        /// <summary>
        /// 寄存
        /// </summary>
        [System.ComponentModel.Description("寄存")]
        Storage = 0,

        /// <summary>
        /// 取货
        /// </summary>
        [System.ComponentModel.Description("取货")]
        TakeOut = 1
    }
}
