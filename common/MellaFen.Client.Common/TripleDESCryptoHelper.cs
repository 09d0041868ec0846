namespace MellaFen.Client.Common
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Triple DES encryption of short texts such as amounts, as Base64, with this library's own key.
    /// </summary>
    public static class TripleDESCryptoHelper
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("MellaFen.Client.Common.K");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("MF.Cl.IV");

        public static string Encrypt(string text)
        {
            using (var des = TripleDES.Create())
            using (var encryptor = des.CreateEncryptor(Key, IV))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// The text that Encrypt gave this cipher text for, or null when it can't be decrypted
        /// with this key.
        /// </summary>
        public static string Decrypt(string cipherText)
        {
            try
            {
                using (var des = TripleDES.Create())
                using (var decryptor = des.CreateDecryptor(Key, IV))
                {
                    byte[] cipher = Convert.FromBase64String(cipherText);
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
