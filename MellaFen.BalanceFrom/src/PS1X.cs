/*
 * Reads a scale that sends weight text without being asked. GetBalanceInfo raises DTR, waits
 * Response_Time and takes what has arrived under a lock shared by all instances. It then turns
 * commas into points and takes the first match of: an optional minus, one to three digits, any one
 * character, and three digits. Zeroing goes through ClearZero in the native PS1DLL.dll, and
 * DownloadInfo names that library.
 */
using System;
using System.Runtime.InteropServices;
using MellaFen.Common;
using System.Text.RegularExpressions;
using MellaFen.BalanceFrom;
namespace MellaFen.BalanceFrom
{
    public class PS1X : BalanceBaseNew
    {
        [DllImport("PS1DLL.dll")]
        public static extern bool ClearZero();

        /// <summary>
        /// Static, so reads from every instance are serialized.
        /// </summary>
        private static readonly object _lockObj = new object();

        public override string GetName()
        {
            return "顶尖(PS1X)";
        }
        public override Balance GetBalanceInfo()
        {
            decimal decValue = 0.00M;
            Regex regDecimal = new Regex(@"-?\d{1,3}.\d{3}");
            decimal lastValue = decValue;
            string msg = string.Empty;
            string weightstr = string.Empty;
            _portCom.DtrEnable = true;
            System.Threading.Thread.Sleep(Response_Time);

            lock (_lockObj)
            {
                weightstr = _portCom.ReadExisting();
            }

            // Replies shorter than five characters get the timeout message.
            if (weightstr.Length >= 5)
            {
                if (weightstr.IndexOf(',') >= 0)
                {
                    // For example, "1,250" becomes "1.250" before matching.
                    weightstr = weightstr.Replace(',', '.');
                }
                // When nothing matches, Value is empty and the parse below fails.
                weightstr = regDecimal.Match(weightstr).Value;
                if (!decimal.TryParse(weightstr, out decValue))
                {
                    msg = "未知数据！" + weightstr;
                    decValue = lastValue;
                    // Failed results leave Net at the Balance default.
                    return new Balance
                    {
                        IsSuccess = false,
                        NetStr = weightstr,
                        Msg = msg,
                    };
                }
                return new Balance
                {
                    IsSuccess = true,
                    Net = decValue,
                    NetStr = weightstr,
                };
            }
            msg = "超时,未取到数据！";
            return new Balance
            {
                IsSuccess = false,
                NetStr = weightstr,
                Msg = msg,
            };
        }
        /// <summary>
        /// 置零
        /// </summary>
        public override Status SetZero()
        {
            // Success depends only on the boolean that the library returns.
            if (ClearZero())
                return Status.Success;
            else
                return Status.Error;
        }

        public override DownloadBalanceFile DownloadInfo()
        {
            DownloadBalanceFile info = new DownloadBalanceFile()
            {
                BalanceType = GetName(),
                Folder = String.Empty,
                FileName = "PS1DLL.dll",
                ZipName = "顶尖(PS1X).zip",
                IsCanDownload = true,
                Type = 1
            };
            return info;
        }
    }
}
