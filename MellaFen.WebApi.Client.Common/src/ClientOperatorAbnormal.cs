namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 客户端机器异常类型
    /// </summary>
    public enum ClientOperatorAbnormal : byte
    {
        /// <summary>
        /// 未知
        /// </summary>
        UnKnown = 0x00,

        /// <summary>
        /// 密码错误
        /// </summary>
        PasswordError = 0x01,

        /// <summary>
        /// POS终端被禁用
        /// </summary>
        PosClientDisable = 0x02,

        /// <summary>
        /// 被禁用
        /// </summary>
        OperatorBeBanned = 0x03,

        /// <summary>
        /// 门店已歇业
        /// </summary>
        BranchOutOfBusiness = 0x04,

        /// <summary>
        /// 门店已过期
        /// </summary>
        BranchOutOfDate = 0x05,

        /// <summary>
        /// POS终端权限不能登录
        /// </summary>
        ClientPosGrantBeBanned = 0x06,

        /// <summary>
        /// 租户点数耗尽
        /// </summary>
        OutOfLoginPoints = 0x07,

        /// <summary>
        /// 云服务期限已到期
        /// </summary>
        CloudServiceOutOfDate = 0x08
    }
}
