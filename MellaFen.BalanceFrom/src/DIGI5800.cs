/*
 * Reads weight and sets tare through a native library instead of the serial port, which
 * GetBalanceInfo closes before each read. read_standard fills a 50-byte buffer; a return of 240 is
 * treated as success, and the seven bytes after the first are parsed as the weight. SetTare and
 * ClearTare map 240 to Success and any other code to None. DownloadInfo returns the library file
 * name and package name for this scale type.
 */
using MellaFen.Common;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 寺冈DIGI-5800/DIGI-5801
    /// </summary>
    public class DIGI5800 : BalanceBaseNew
    {
        /// <summary>
        /// Every entry point binds to pos_ad_dll_stdcall.dll on first call; if the library cannot
        /// be found then, a DllNotFoundException is thrown.
        /// </summary>
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "read_standard")]
        public static extern int read_standard(byte[] rbuf);
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "ShowBalance")]
        public static extern int ShowBalance(Int32 total_price, Int32 charge, Int32 change);
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "PrintText")]
        public static extern int PrintText(string rbuf, int FontSize);
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "OpenPrinter")]
        public static extern int OpenPrinter();
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "ClosePrinterEx")]
        public static extern int ClosePrinterEx();
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "CutPaper")]
        public static extern int CutPaper();
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "OpenCashDrawerEx")]
        public static extern int OpenCashDrawerEx();
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "ShowDisplayText")]
        public static extern int ShowDisplayText(int x_pos, int y_pos, int font_size, string Text);
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "ClearDisplayText")]
        public static extern int ClearDisplayText();
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "send_zero")]
        public static extern int send_zero();
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "send_tare")]
        public static extern int send_tare(string rbuf);
        [DllImport("pos_ad_dll_stdcall.dll", EntryPoint = "clear_tare")]
        public static extern int clear_tare();

        public override string GetName()
        {
            return "寺冈RM-5800/RM-5801";
        }

        public override Balance GetBalanceInfo()
        {
            string msg = string.Empty;
            bool bSuccess;
            byte[] buff = new byte[50];
            decimal tempVal = 0;

            try
            {
                // The port is closed before the native read and is not reopened here.
                _portCom.Close();

                if (read_standard(buff) == 240)
                {
                    try
                    {
                        byte[] btWeight = new byte[7];
                        byte[] btUnit = new byte[8];
                        // Bytes 1 to 7 go to btWeight[0..6], byte 8 is skipped, bytes 9 to 16 go
                        // to btUnit[0..7]; byte 0 is never read.
                        for (int i = 1; i <= 16; i++)
                        {
                            if (i <= 7)
                                btWeight[i - 1] = buff[i];
                            else if (i > 8)
                                btUnit[i - 9] = buff[i];
                        }
                        // The seven weight bytes are decoded as ASCII, and their conversion to a
                        // number is left to SIString.TryDec.
                        tempVal = SIString.TryDec(Encoding.ASCII.GetString(btWeight));
                        bSuccess = true;
                    }
                    catch (Exception exp)
                    {
                        bSuccess = false;
                        msg = exp.Message;
                    }
                    return new Balance { IsSuccess = bSuccess, Net = tempVal, NetStr = buff.ToString(), Msg = msg };
                }
                else
                {
                    msg = "读取数据失败！";
                    tempVal = 0;
                }
            }
            catch (Exception exp)
            {
                msg = exp.Message;
            }
            // Reached for a code other than 240 or an exception from closing the port or the
            // native call; Net is 0 in both cases.
            bSuccess = false;
            return new Balance { IsSuccess = bSuccess, Net = tempVal, NetStr = buff.ToString(), Msg = msg };
        }
        /// <summary>
        /// 去皮
        /// </summary>
        /// <returns></returns>
        public override Status SetTare()
        {
            int retValue = send_tare("");
            // Codes other than 240 give Status.None, not Status.Error.
            if (240 == retValue)
            {
                return Status.Success;
            }
            return Status.None;
        }
        /// <summary>
        /// 清除皮重
        /// </summary>
        /// <returns></returns>
        public override Status ClearTare()
        {
            int retValue = clear_tare();
            if (240 == retValue)
            {
                return Status.Success;
            }
            return Status.None;
        }
        /// <summary>
        /// BalanceType reuses GetName, so the entry carries this scale's display name.
        /// </summary>
        public override DownloadBalanceFile DownloadInfo()
        {
            return new DownloadBalanceFile()
            {
                BalanceType = GetName(),
                Folder = string.Empty,
                FileName = "pos_ad_dll_stdcall.dll",
                ZipName = "寺岗DIGI-5800收银称.zip",
                IsCanDownload = true,
                Type = 1
            };
        }
    }
}
