namespace MellaFen.AuthorizePay.Encrypt
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// 3DES 加解密（Base64 文本），使用本项目自己的密钥
    /// </summary>
    public static class TripleDESCryptoHelper
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("MellaFen.AuthorizePay.3K");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("MellaFen");

        public static string Encrypt(string s)
        {
            using (TripleDES des = TripleDES.Create())
            using (ICryptoTransform transform = des.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(s ?? "");
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string s)
        {
            using (TripleDES des = TripleDES.Create())
            using (ICryptoTransform transform = des.CreateDecryptor(Key, IV))
            {
                byte[] data = Convert.FromBase64String(s ?? "");
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
