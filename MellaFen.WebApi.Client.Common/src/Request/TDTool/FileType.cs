namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 文件类型
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// 图片
        /// </summary>
        image = 0
    }
}
