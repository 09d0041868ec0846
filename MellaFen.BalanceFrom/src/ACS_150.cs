/*
 * Reads the weight through the native read_port function in myport.dll rather than through the
 * managed port. The port number comes from the managed port's name, and that port is closed before
 * the native call. The returned text is parsed and multiplied by 10. DownloadInfo names the
 * library this model needs.
 */
using System;
using MellaFen.Common;
using System.Runtime.InteropServices;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 太航邮政150计价秤
    /// </summary>
    public class ACS_150 : BalanceBaseNew
    {
        /// <summary>
        /// Native function taking the port number and a string argument and returning the weight as
        /// text.
        /// </summary>
        [DllImport("myport.dll")]
        public static extern string read_port(int port, string str);    //声明方法

        public override string GetName()
        {
            return "太航邮政150计价秤";
        }

        public override Balance GetBalanceInfo()
        {
            bool ret = true;
            decimal decValues = 0m;
            int Port = 0;
            string msg = string.Empty;
            string values = "";
            // Takes the number after the first three characters of the port name: "COM3" gives 3.
            // If that fails, nothing is read and the call reports an empty string.
            if (int.TryParse(this._portCom.PortName.Substring(3), out Port))
            {
                // The managed port is closed before the native read.
                this.Close();
                values = read_port(Port, "com");
            }
            if (string.IsNullOrEmpty(values))
            {
                msg = "EMPTY STRING";
                ret = false;
            }
            else if (decimal.TryParse(values, out decValues))
            {
                // Multiplies by 10, so "1.25" becomes 12.5.
                decValues *= 10;
                msg = "PARSE SUCCEED";
            }
            else
            {
                msg = "PARSE FAILED";
                ret = false;
            }
            return new Balance
            {
                Net = decValues,
                IsSuccess = ret,
                Msg = msg,
                NetStr = values
            };
        }

        /// <summary>
        /// Names the required library; IsCanDownload is false for this model.
        /// </summary>
        public override DownloadBalanceFile DownloadInfo()
        {
            return new DownloadBalanceFile
            {
                BalanceType = GetName(),
                Folder = "",
                FileName = "myport.dll",
                ZipName = "ACS_150.zip",
                IsCanDownload = false,
                Type = 1
            };
        }
    }
}
