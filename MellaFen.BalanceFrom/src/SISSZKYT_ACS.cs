/*
 * Reads a scale through WintecScale.dll, found by the default DLL search because the imports give
 * no folder and DownloadInfo names an empty Folder. Open does nothing and reports success. Each
 * GetBalanceInfo closes the base serial port if one is set, has read_standard_stdcall fill a
 * 32-byte buffer, and decodes a status character plus fixed-position net and tare text. Zero, tare
 * and clear-tare report success only when the DLL returns 0xF0.
 */
using System;
using System.Text;
using MellaFen.Common;
using System.Runtime.InteropServices;

namespace MellaFen.BalanceFrom
{
    public class SISSZKYT_ACS : BalanceBaseNew
    {
        #region 中科英泰PC秤接口

        [DllImport("WintecScale.dll")]
        public static extern int PrintText_stdcall(StringBuilder str, int FontSize);
        [DllImport("WintecScale.dll")]
        public static extern int BeginPrint_stdcall();
        [DllImport("WintecScale.dll")]
        public static extern int PrintBitmapFile_stdcall(StringBuilder str, int LabelAngle);
        [DllImport("WintecScale.dll")]
        public static extern int CutPaper_stdcall(int i);
        [DllImport("WintecScale.dll")]
        public static extern int send_zero_stdcall();
        [DllImport("WintecScale.dll")]
        public static extern int send_tare_stdcall(StringBuilder a);
        [DllImport("WintecScale.dll")]
        public static extern int clear_tare_stdcall(StringBuilder a);

        [DllImport("WintecScale.dll")]
        public static extern int read_standard_stdcall(byte[] str);
        #endregion
        public override bool Open(string port, int baudRate, char parityBit, byte byteSize, byte stopBits)
        {
            return true;
        }

        public override void Close()
        {
            base.Close();
        }

        public override string GetName()
        {
            return "中科英泰PC秤";
        }

        /// <summary>
        /// 中科英泰PC秤
        /// </summary>
        /// <returns></returns>
        public override Balance GetBalanceInfo()
        {
            // Closes the base class port, if any, before every read; nothing here reopens it.
            if (this._portCom != null)
            {
                this._portCom.Close();
            }

            Balance blResult = new Balance();

            int iStatus = 0;
            string strNet, strTrae;
            decimal dec;

            byte[] str = new byte[32];

            iStatus = read_standard_stdcall(str);

            // Both 0xF0 and -1 are parsed as a reading and marked successful. -2 only sets a
            // message, leaving weights and IsSuccess at whatever a new Balance holds.
            if (iStatus == 0xF0 || iStatus == -1)
            {
                int stable = 0;
                try
                {
                    stable = Convert.ToInt32(str[0]);
                }
                catch
                { }

                // The first byte is an ASCII digit '0' to '7', read as three flags: odd digits
                // mean stable, 2, 3, 6 and 7 mean at zero, and 4 to 7 mean tare set. For example,
                // 0x35 gives stable and tare but not zero; any byte outside 0x30 to 0x37 clears
                // all three flags.
                switch (stable)
                {
                    case 0x31:
                    case 0x33:
                    case 0x35:
                    case 0x37:
                        blResult.IsWD = true;
                        break;
                    default:
                        blResult.IsWD = false;
                        break;
                }

                switch (stable)
                {
                    case 0x32:
                    case 0x33:
                    case 0x36:
                    case 0x37:
                        blResult.IsLW = true;
                        break;
                    default:
                        blResult.IsLW = false;
                        break;
                }

                switch (stable)
                {
                    case 0x34:
                    case 0x35:
                    case 0x36:
                    case 0x37:
                        blResult.IsPZ = true;
                        break;
                    default:
                        blResult.IsPZ = false;
                        break;
                }

                // Skips the status byte, so net is s[0..6] (bytes 1 to 7) and tare is s[8..14]
                // (bytes 9 to 15); byte 8 is never read.
                string s = Encoding.Default.GetString(str, 1, str.Length - 1);

                // Text that does not parse falls back to "0.000". Otherwise "##0.000" fixes three
                // decimals, so " 1.25" becomes "1.250" and 0.5 becomes "0.500".
                if (decimal.TryParse(s.Substring(0, 7), out dec))
                {
                    strNet = dec.ToString("##0.000");
                }
                else
                {
                    strNet = "0.000";
                }
                if (decimal.TryParse(s.Substring(8, 7), out dec))
                {
                    strTrae = dec.ToString("##0.000");
                }
                else
                {
                    strTrae = "0.000";
                }

                // Parsing the formatted string back keeps the three-decimal scale, so NetStr below
                // prints, for example, "1.250".
                blResult.Net = Convert.ToDecimal(strNet);
                blResult.Trae = Convert.ToDecimal(strTrae);
                blResult.IsSuccess = true;
            }
            else if (iStatus == -2)
            {
                blResult.Msg = "┏━┓";
            }
            else
            {
                blResult.Msg = "读取数据失败！";
                blResult.Net = decimal.Zero;
                blResult.Trae = decimal.Zero;
                blResult.IsSuccess = false;
            }

            // Runs on every path; on the -2 path it formats whatever Net and Trae the new Balance
            // holds.
            blResult.NetStr = blResult.Net.ToString();
            blResult.TraeStr = blResult.Trae.ToString();

            return blResult;
        }

        public override Status SetZero()
        {
            // 0xF0 is the DLL's success code; any other return is reported as Error, including -1,
            // which GetBalanceInfo accepts as a reading.
            if (send_zero_stdcall() == 0xF0)
            {
                return Status.Success;
            }
            else
            {
                return Status.Error;
            }
        }
        public override Status SetTare()
        {
            // Passes an empty buffer, and nothing the DLL writes into it is read afterwards.
            if (send_tare_stdcall(new StringBuilder("")) == 0xF0)
            {
                return Status.Success;
            }
            else
            {
                return Status.Error;
            }
        }
        public override Status ClearTare()
        {
            if (clear_tare_stdcall(new StringBuilder("")) == 0xF0)
            {
                return Status.Success;
            }
            else
            {
                return Status.Error;
            }
        }

        public override DownloadBalanceFile DownloadInfo()
        {
            // The empty Folder matches the bare DllImport name.
            return new DownloadBalanceFile()
            {
                BalanceType = this.GetName(),
                Folder = "",
                FileName = "WintecScale.dll",
                ZipName = "中科英泰PC秤.zip",
                IsCanDownload = true,
                Type = (byte)DeviceDownloadType.DLL
            };
        }
    }
}
