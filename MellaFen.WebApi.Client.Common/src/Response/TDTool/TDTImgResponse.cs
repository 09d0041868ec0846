namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 智单推商品图片
    /// </summary>
    public class TDTImgResponse:ApiResponse
    {
        /// <summary>
        /// 大小
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Path { get; set; }
    }
}
