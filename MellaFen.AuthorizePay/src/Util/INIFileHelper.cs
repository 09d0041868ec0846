/*
 * Reads and writes values in Windows INI files through the kernel32 profile-string functions.
 */
namespace MellaFen.AuthorizePay.Util
{
    using System.Runtime.InteropServices;
    using System.Text;

    public class INIFileHelper
    {
        [DllImport("kernel32", EntryPoint="GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string strSection, string strKey, string strDef, StringBuilder retVal, int intSize, string strfilePath);
        [DllImport("kernel32", EntryPoint="WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string strSection, string strKey, string strVal, string strFilePath);

        /// <summary>
        /// Reads into a 255-character buffer (0xff), so a value longer than 254 characters comes
        /// back truncated. When the section or key is missing, def is returned. The character count
        /// the function returns is ignored.
        /// </summary>
        public static string GetLocalSysParam(string section, string key, string def, string filePath)
        {
            StringBuilder retVal = new StringBuilder(0xff);
            GetPrivateProfileString(section, key, def, retVal, 0xff, filePath);
            return retVal.ToString();
        }

        /// <summary>
        /// Hands back whatever WritePrivateProfileString returns, without checking it.
        /// </summary>
        public static long SetLocalSysParam(string section, string key, string value, string filePath)
        {
            return WritePrivateProfileString(section, key, value, filePath);
        }
    }
}
