namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Uploads one file as a Base64 string, tagged with its upload type and the device that sent
    /// it.
    /// </summary>
    public class UploadsRequest : ApiRequest
    {
        /// <summary>
        /// 文件Base64字符串
        /// </summary>
        public string Base64Bytes { get; set; }

        /// <summary>
        /// 上传类型
        /// </summary>
        public UploadsFileType UploadsType { get; set; }

        /// <summary>
        /// 设备号
        /// </summary>
        public string DeviceId { get; set; }
    }
}
