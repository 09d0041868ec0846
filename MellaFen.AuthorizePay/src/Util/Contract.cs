using System.IO;

namespace MellaFen.AuthorizePay.Util
{
     /// <summary>
     /// Internal to this assembly. The caller supplies the stream to Write, and IsValid checks the
     /// signature separately from writing.
     /// </summary>
     interface Contract
    {

        /// <summary>
        /// 规范是否正确，主要校验是否签名一致。
        /// </summary>
        bool IsValid();
        /// <summary>
        ///文件全名,包括文件路径
        /// </summary>
        string GetFileName();

        /// <summary>
        /// 文件mimetype
        /// <remarks>
        /// mimetype可参考 http://www.w3school.com.cn/media/media_mimeref.asp
        /// </remarks>
        /// </summary>
        string GetMimeType();
        /// <summary>
        /// 文件长度
        /// </summary>
        long GetFileLength();

        /// <summary>
        ///写文件
        /// </summary>
        void Write(System.IO.Stream output);

    }
}
