// Stand-in for the two Alipay SDK calls the code makes (no Alipay SDK package is served here):
// AlipaySignature.RSACheckContent verifies an RSA (SHA1) or RSA2 (SHA256) signature against a
// Base64 X.509 public key, and AopException is the error the signing code throws.
namespace AopSdk.Base
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public class AopException : Exception
    {
        public AopException(string message) : base(message)
        {
        }
    }

    public static class AlipaySignature
    {
        public static bool RSACheckContent(string signContent, string sign, string publicKey, string charset, string signType, bool keyFromFile)
        {
            try
            {
                string key = keyFromFile ? File.ReadAllText(publicKey) : publicKey;
                key = key.Replace("-----BEGIN PUBLIC KEY-----", "").Replace("-----END PUBLIC KEY-----", "").Replace("\r", "").Replace("\n", "").Trim();
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.ImportParameters(ReadPublicKey(Convert.FromBase64String(key)));
                    byte[] data = (string.IsNullOrEmpty(charset) ? Encoding.UTF8 : Encoding.GetEncoding(charset)).GetBytes(signContent);
                    return rsa.VerifyData(data, "RSA2".Equals(signType) ? "SHA256" : "SHA1", Convert.FromBase64String(sign));
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// SubjectPublicKeyInfo: SEQUENCE { SEQUENCE { OID, NULL }, BIT STRING { SEQUENCE { n, e } } }
        /// </summary>
        private static RSAParameters ReadPublicKey(byte[] der)
        {
            using (BinaryReader r = new BinaryReader(new MemoryStream(der)))
            {
                Expect(r, 0x30); ReadLength(r);
                Expect(r, 0x30); r.ReadBytes(ReadLength(r));
                Expect(r, 0x03); ReadLength(r); r.ReadByte();
                Expect(r, 0x30); ReadLength(r);
                return new RSAParameters { Modulus = ReadInteger(r), Exponent = ReadInteger(r) };
            }
        }

        private static void Expect(BinaryReader r, byte tag)
        {
            if (r.ReadByte() != tag)
            {
                throw new CryptographicException("public key format");
            }
        }

        private static int ReadLength(BinaryReader r)
        {
            int length = r.ReadByte();
            if ((length & 0x80) != 0)
            {
                int count = length & 0x7F;
                length = 0;
                for (int i = 0; i < count; i++)
                {
                    length = (length << 8) | r.ReadByte();
                }
            }
            return length;
        }

        private static byte[] ReadInteger(BinaryReader r)
        {
            Expect(r, 0x02);
            byte[] value = r.ReadBytes(ReadLength(r));
            int skip = 0;
            while (skip < value.Length - 1 && value[skip] == 0)
            {
                skip++;
            }
            byte[] result = new byte[value.Length - skip];
            Array.Copy(value, skip, result, 0, result.Length);
            return result;
        }
    }
}
