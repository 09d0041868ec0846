namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    ///     上传文件类型
    /// </summary>
    public enum UploadsFileType : byte
    {
        /// <summary>
        ///     操作员头像
        /// </summary>
        OperatorHeadPortrait = 0,

        /// <summary>
        /// 日志
        /// </summary>
        DevLog = 1
    }
}
