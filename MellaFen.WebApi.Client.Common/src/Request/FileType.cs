namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>  
    /// MIME主要类型(文件类型) 
    /// </summary>  
    public enum FileType
    {
        /// <summary>  
        /// 图片(image)
        /// </summary>  
        image
    }
}
