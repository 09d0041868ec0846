/*
 * Shared constants: UTF-8 charset name, gzip encoding, default binary content type, a 4096 read
 * buffer size and LOG_LEVENL 3.
 */
namespace MellaFen.AuthorizePay
{
    public sealed class Constants
    {
        public const string CHARSET_UTF8 = "utf-8";
        public const string CONTENT_ENCODING_GZIP = "gzip";
        public const string CTYPE_DEFAULT = "application/octet-stream";
        public const int READ_BUFFER_SIZE = 4096;
        public const int LOG_LEVENL = 3;
    }
}
