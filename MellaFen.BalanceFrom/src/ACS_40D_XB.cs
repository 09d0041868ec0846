/*
 * Reads the weight through the native read_port function in myport.dll after closing the managed
 * port. The number is taken from the port name. The returned text is used as parsed, with no
 * scaling. DownloadInfo names the library this model needs.
 */
using System;
using MellaFen.Common;
using System.Runtime.InteropServices;

namespace MellaFen.BalanceFrom
{
    public class ACS_40D_XB : BalanceBaseNew
    {
        /// <summary>
        /// Native function taking the port number and a string argument and returning the weight as
        /// text.
        /// </summary>
        [DllImport("myport.dll")]
        public static extern string read_port(int port, string str);    //声明方法

        public override string GetName()
        {
            return "太航ACS-40D-XB";
        }

        public override Balance GetBalanceInfo()
        {
            bool ret = true;
            decimal decValues = 0m;
            int Port = 0;
            string msg = string.Empty;
            string values = "";
            // "COM3" gives 3. A name that fails to parse skips the read and gives the empty-string
            // result.
            if (int.TryParse(this._portCom.PortName.Substring(3), out Port))
            {
                // The managed port is closed first.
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
                // The parsed value is used as is; the 150 model multiplies by 10 instead.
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
        /// Names the required library; IsCanDownload is false here.
        /// </summary>
        public override DownloadBalanceFile DownloadInfo()
        {
            return new DownloadBalanceFile
            {
                BalanceType = GetName(),
                Folder = "",
                FileName = "myport.dll",
                ZipName = "ACS_40D_XB.zip",
                IsCanDownload = false,
                Type = 1
            };
        }
    }
}
