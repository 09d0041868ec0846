namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// File upload description for the TD tool requests.
    /// </summary>
    public class FileRequest : TDBaseRequest
    {
        /// <summary>
        /// 收文类型
        /// </summary>
        public FileType Type { get; set; }

        /// <summary>
        /// 收文大小
        /// </summary>
        public int Size { get; set; }

        /// <summary>
        /// 收文路径
        /// </summary>
        public string Path { get; set; }
    }
}
