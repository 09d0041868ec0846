namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Customer feedback reply. Images travel as Base64 strings; IsZlibImage tells the receiver
    /// whether each decoded array must be Zlib-inflated first, so the flag must match how every
    /// entry was encoded.
    /// </summary>
    public class SuggestReplyRequest : ApiRequest
    {
        /// <summary>
        /// 诉求ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 诉求类型
        /// </summary>
        public byte SuggestType { get; set; }
        /// <summary>
        /// 诉求标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contacts { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 诉求内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 图片是否经过Zlib压缩
        /// </summary>
        public bool IsZlibImage { get; set; }
        /// <summary>
        /// Base64编码数组
        /// </summary>
        public string[] Base64ImageBytesArray { get; set; }
    }
}
