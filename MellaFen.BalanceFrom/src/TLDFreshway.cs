/*
 * Reads a scale through pos_ad_dll.dll, resolved by the default DLL search. Open only reports
 * success. GetBalanceInfo calls read_standard_stdcall into a 32-byte buffer, takes flags from bits
 * of the first byte and, on status 0xF0, reads net and tare from fixed text positions. Statuses -1
 * and -2 are accepted as underload and overload with zero weights. Zero, clear-tare and tare
 * report success only when the DLL returns 0xF0.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using MellaFen.Common;

namespace MellaFen.BalanceFrom
{
    public class TLDFreshway : BalanceBaseNew
    {
        #region PC秤接口

        [DllImport("pos_ad_dll.dll")]
        public static extern int set_tare_bykey_stdcall(StringBuilder str);

        [DllImport("pos_ad_dll.dll")]
        public static extern int read_standard_stdcall(byte[] str);

        [DllImport("pos_ad_dll.dll")]
        public static extern int send_zero_stdcall();

        [DllImport("pos_ad_dll.dll")]
        public static extern int send_tare_stdcall(StringBuilder a);

        [DllImport("pos_ad_dll.dll")]
        public static extern int send_pre_tare_stdcall(StringBuilder a);

        [DllImport("pos_ad_dll.dll")]
        public static extern int OpenCashDrawerEx_stdcall();

        [DllImport("pos_ad_dll.dll")]
        public static extern int clear_tare_stdcall(StringBuilder str);

        [DllImport("pos_ad_dll.dll")]
        public static extern int OpenPrinter_stdcall();

        [DllImport("pos_ad_dll.dll")]
        public static extern int ClosePrinterEx_stdcall();

        [DllImport("pos_ad_dll.dll")]
        public static extern int PrintText_stdcall(StringBuilder str, int FontSize);

        [DllImport("pos_ad_dll.dll")]
        public static extern int PrintTextByPaperWidth_stdcall(StringBuilder str, int FontSize,int PaperWidth);

        [DllImport("pos_ad_dll.dll")]
        public static extern int BeginPrint_stdcall(int PrintType);

        #endregion

        public override string GetName()
        {
            return "托利多FreshWay PC秤";
        }

        public override bool Open(string printerPort, int BaudRate, char cParity, byte ByteSize, byte StopBits1)
        {
            return true;
        }

        public override Balance GetBalanceInfo()
        {
            Balance blResult = new Balance();

            int iStatus = 0;
            string strNet;
            decimal dec;


            byte[] str = new byte[32];
            iStatus = read_standard_stdcall(str);
            // All three statuses count as a successful read; anything else sets a failure message
            // and leaves IsSuccess unset.
            if (iStatus == 0xF0 || iStatus == -1 || iStatus == -2)
            {
                // Bits are tested on the raw byte: bit 0 is stable, bit 1 is at zero and bit 2 is
                // tare. An ASCII '5' (0x35) has bits 0 and 2 set, so it reads as stable with tare
                // and not at zero.
                byte btStatus = str[0];
                if ((btStatus & 0x01) == 0x01)
                {
                    blResult.IsWD = true;
                }
                else
                {
                    blResult.IsWD = false;
                }
                if ((btStatus & 0x02) == 0x02)
                {
                    blResult.IsLW = true;
                }
                else
                {
                    blResult.IsLW = false;
                }
                if ((btStatus & 0x04) == 0x04)
                {
                    blResult.IsPZ = true;
                }
                else
                {
                    blResult.IsPZ = false;
                }
                // Without the status byte, net is s[0..6] (bytes 1 to 7) and tare is s[9..15]
                // (bytes 10 to 16).
                strNet = Encoding.Default.GetString(str, 1, str.Length - 1);
                if (iStatus == 0xF0)
                {

                    // A parsed value keeps the device's own decimal places in NetStr; only the
                    // fallback is forced to three.
                    if (decimal.TryParse(strNet.Substring(0, 7), out dec))
                    {
                        blResult.Net = dec;
                    }
                    else
                    {
                        // Zero with scale 3, so NetStr prints "0.000" rather than "0".
                        blResult.Net = new decimal(0, 0, 0, false, 3);
                    }
                    if (decimal.TryParse(strNet.Substring(9, 7), out dec))
                    {
                        blResult.Trae = dec;
                    }
                    else
                    {
                        blResult.Trae = new decimal(0, 0, 0, false, 3);
                    }
                }
                else
                {
                    // -1 marks underload and -2 overload; both report zero weights while IsSuccess
                    // is still set true below.
                    if (iStatus == -1)
                    {
                        blResult.IsUnderLoad = true;
                    }
                    else
                    {
                        blResult.IsOverLoad = true;
                    }

                    blResult.Net = new decimal(0, 0, 0, false, 3);
                    blResult.Trae = new decimal(0, 0, 0, false, 3);
                }
                blResult.IsSuccess = true;
            }
            else
            {
                blResult.Msg = "读取数据失败！";
                // Net becomes a plain zero here, so NetStr prints "0"; Trae keeps whatever a new
                // Balance holds.
                blResult.Net = decimal.Zero;
            }
            blResult.NetStr = blResult.Net.ToString();
            blResult.TraeStr = blResult.Trae.ToString();
            return blResult;
        }
        public override Status SetZero()
        {
            if (send_zero_stdcall() != 0xF0)
            {
                return Status.Error;
            }
            return Status.Success;
        }
        public override Status ClearTare()
        {
            // Passes an empty buffer with capacity 20; success is judged only by the return code.
            if (clear_tare_stdcall(new StringBuilder(20)) != 0xF0)
            {
                return Status.Error;
            }
            return Status.Success;
        }
        public override Status SetTare()
        {
            // Taring goes through set_tare_bykey_stdcall with an empty 20-character buffer, not
            // through send_tare_stdcall.
            if (set_tare_bykey_stdcall(new StringBuilder(20)) != 0xF0)
            {
                return Status.Error;
            }
            return Status.Success;
        }

        public override DownloadBalanceFile DownloadInfo()
        {
            // The empty Folder matches the bare DllImport name.
            return new DownloadBalanceFile()
            {
                BalanceType = this.GetName(),
                Folder = "",
                FileName = "pos_ad_dll.dll",
                ZipName = "托利多ISMART.zip",
                IsCanDownload = true,
                Type = (byte)DeviceDownloadType.DLL
            };
        }
    }
}
