// Stand-in for the maker's TDPayCore library, which can't be had: MU.HttpReq posts JSON,
// RsaHelper encrypts request data for the maker's pay server with that server's public key
// (the stand-in pay server holds the private key), GLog.WLog writes the log.
namespace TDPayCore
{
    using System;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;

    public static class RsaHelper
    {
        public const string Version = "TDRSA2048.1";

        private const string PublicKey = "<RSAKeyValue><Modulus>lgG6cdkne9FYkUCx2tdwq51JujOMS74rhFoR0UUnT/y9SRgW5752U63DE6b1nDWI9PXudJk9Suu++EK50Wy6oTI7NdgH4ZTsORGwxFBaEoh+WCWn76/iuYssTlU3aElhBrhyVXWIYkxuXJP4Pc1094lxMLVguP5xaf+RmopXjl90HqNkMn1sskGPyp9g8JWXD8LUXZONlLl8xGGe1uwic8L41H1nOqb7aWRHG422cn3S5MngQd8wQctyjDeH17UVZ7X0JdvIyVq5hS6EepNntnQ85e3QnFH5hdv23nDAli+8O4w5lPNkItHIAuA4vU/KPY1ktzXJPRW4v4GRBvMsMQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        public static void GetVer(StringBuilder result, int size)
        {
            result.Clear().Append(Version);
        }

        /// <summary>
        /// RSA (PKCS#1 v1.5) in blocks of up to 245 bytes, the blocks joined and Base64 encoded.
        /// </summary>
        public static void GetEnc(string data, StringBuilder result, int size)
        {
            byte[] plain = Encoding.UTF8.GetBytes(data ?? "");
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                rsa.FromXmlString(PublicKey);
                int block = rsa.KeySize / 8 - 11;
                for (int i = 0; i < plain.Length; i += block)
                {
                    byte[] part = new byte[Math.Min(block, plain.Length - i)];
                    Array.Copy(plain, i, part, 0, part.Length);
                    byte[] enc = rsa.Encrypt(part, false);
                    ms.Write(enc, 0, enc.Length);
                }
                result.Clear().Append(Convert.ToBase64String(ms.ToArray()));
            }
        }
    }

    public static class MU
    {
        public static string HttpReq(string url, string json)
        {
            byte[] body = Encoding.UTF8.GetBytes(json ?? "");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.KeepAlive = false;
            request.Timeout = request.ReadWriteTimeout = 30000;
            request.ContentType = "application/json;charset=utf-8";
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }

    public static class GLog
    {
        public static void WLog(string message)
        {
            MellaFen.Common.GLog.WriteLog("TDPayCore", message);
        }
    }
}
