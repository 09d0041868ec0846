/*
 * Reads a scale through the native ElectronBalance.dll, imported from the Device\Balance\Libs
 * path. ReadWeight returns a double weight and a result code, and only a code of 1 counts as
 * success. IsWD is never set true here. DownloadInfo names the folder and file that the import
 * uses.
 */
using System;
using System.Runtime.InteropServices;
using MellaFen.BalanceFrom;
using System.IO.Ports;
namespace MellaFen.BalanceFrom
{
    public class MSTAR_MS800:BalanceBaseNew
    {
        [DllImport(@"Device\Balance\Libs\ElectronBalance.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int ReadWeight(out double weight, out Int32 alight);

        public override string GetName()
        {
            return "安仕达MS800";
        }
        public override Balance GetBalanceInfo()
        {
            Balance b = new Balance();
            bool flag = false;
            bool isWD = false;
            string msg = string.Empty;
            decimal netValue = 0.0M;

            double wieghtvalue = 0.0;
            int iResult = 0;
            // Success is judged from the second out value, not from the function's return value.
            ReadWeight(out wieghtvalue, out iResult);
            if (iResult == 1)
            {
                // Convert.ToDecimal on a double keeps at most 15 significant digits.
                netValue = System.Convert.ToDecimal(wieghtvalue);
                flag = true;
            }
            else
            {
                msg = "读取数据失败！";
                // On failure the weight is forced to zero, even if the library wrote a value.
                netValue = 0.00M;
                flag = false;
            }
            b.Net = netValue;
            b.IsSuccess = flag;
            b.IsWD = isWD;
            b.Msg = msg;
            return b;
        }
        public override MellaFen.Common.DownloadBalanceFile DownloadInfo()
        {
            MellaFen.Common.DownloadBalanceFile info = new MellaFen.Common.DownloadBalanceFile()
            {
                BalanceType = GetName(),
                Folder = "Device\\Balance\\Libs",
                FileName = "ElectronBalance.dll",
                 ZipName = "安仕达MS800.zip",
                IsCanDownload = true,
                Type = 1
            };
            return info;
        }
    }
}
