/*
 * Drives a scale through the native pcboxdllv1.dll. Open, or the static OpenCom, turns a "COMn"
 * name into a port number and opens it through the DLL. GetBalanceInfo polls one reading and turns
 * the integer weights into three-decimal strings and flags, while the zero, tare and reset
 * commands pass straight through. The static IsOpenCom flag is shared by every instance and by
 * OpenCom, so once any caller opens the port, later opens return true without touching the DLL
 * until Close clears it.
 */
using System;
using System.Threading;
using MellaFen.Common;
using System.Runtime.InteropServices;

namespace MellaFen.BalanceFrom
{
    public class RONGTA : BalanceBaseNew
    {
        /// <summary>
        /// Public, static and writable; GetName and GetBalanceName both return whatever it holds at
        /// the time of the call.
        /// </summary>
        public static string BalanceName = "容大PC秤(AURORA Y2)";


        private GetWeightCallback weicallback;

        /// <summary>
        /// Every binding loads from the same relative path that DownloadInfo reports as its Folder
        /// and FileName.
        /// </summary>
        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern int pcbox_InitAndOpenComm(int comn);

        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern int pcbox_OpenComm(int comn, int AbaundRate);

        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern int pcbox_CloseComm();

        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern void pcbox_tare();

        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern void pcbox_zero();

        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern void pcbox_reset();

        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern int pcbox_GetWeight(ref int NetWeight, ref int TareWeight, ref int IsStable, ref int AtZero, ref int AtTare);

        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern void pcbox_GetWeightCallback(IntPtr p);

        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern void pcbox_SendStart();

        [DllImport("Device\\Balance\\RONGTA\\pcboxdllv1.dll")]
        public static extern void pcbox_SendEnd();

        int WeiOver = 1;

        public delegate void GetWeightCallback(int NetWeight, int TareWeight, int IsStable, int AtZero, int AtTare, int isOver);

        /// <summary>
        /// Filled by reference on each pcbox_GetWeight call and kept between reads; the weights are
        /// read as thousandths, so 5067 becomes "5.067".
        /// </summary>
        int NetWeight = 0;
        int TareWeight = 0;
        int IsStable = 0;
        int AtZero = 0;
        int AtTare = 0;


        public Func<decimal, string, bool, bool, bool> GetDataInfo { get; set; }

        public override string GetName()
        {
            return BalanceName;
        }

        public static string GetBalanceName()
        {
            return BalanceName;
        }

        public override bool Open(string port, int baudRate, char parityBit, byte byteSize, byte stopBits)
        {
            // If this instance, another instance or OpenCom already opened the port, this returns
            // true without reopening it.
            if (RONGTA.IsOpenCom)
            {
                return true;
            }

            try
            {
                int tmpport = 1;

                if (string.IsNullOrEmpty(port) == false)
                {
                    // "COM3" or " com3 " becomes 3. Text that fails to parse leaves 0, which the
                    // next line turns into port 1; a null or empty name also gives port 1.
                    int.TryParse(port.Trim().ToUpper().Replace("COM", ""), out tmpport);
                    tmpport = tmpport == 0 ? 1 : tmpport;
                }

                // The DLL signals success only with 1; any other return leaves IsOpenCom false.
                if (pcbox_OpenComm(tmpport, (int)BaudRate) == 1)
                {
                    RONGTA.IsOpenCom = true;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                GLog.ExcuteWrite("Device", "容大PC秤串口打开失败" + ex.Message);
                return false;
            }
        }

        public override void Close()
        {
            try
            {
                // IsOpenCom is cleared only if pcbox_CloseComm does not throw; after a throw the
                // flag stays true and Open keeps returning true.
                pcbox_CloseComm();
                RONGTA.IsOpenCom = false;
            }
            catch (Exception ex)
            {
                GLog.ExcuteWrite("Device", "容大PC秤串口关闭失败" + ex.Message);
            }
        }

        public override Balance GetBalanceInfo()
        {
            Balance blResult = new Balance();

            int iStatus = 0;
            string strNet = "0.000";
            string strTare = "0.000";

            // Waits the configured response time before each poll, so every call blocks at least
            // that long.
            Thread.Sleep(RONGTA.Response_Time);
            iStatus = pcbox_GetWeight(ref NetWeight, ref TareWeight, ref IsStable, ref AtZero, ref AtTare);

            // Status 1 is a reading and 3 is reported as an abnormal weight; anything else is a
            // read failure. Every path other than 1 returns zero weights with the stable and zero
            // flags set.
            if (iStatus == 1)
            {
                // Splits the absolute value into a whole part and three decimal digits. For
                // example, -1234 gives n 1, y 234, digits 2, 3, 4 and "-1.234". -500 gives n 0 and
                // "-0.500", because the sign is taken from NetWeight, not from n.
                int n = NetWeight / 1000;
                if (n < 0)
                {
                    n = 0 - n;
                }
                int y = NetWeight % 1000;
                if (y < 0)
                {
                    y = 0 - y;
                }
                int yy = y / 100;
                int yyy = y % 100;
                yyy = yyy / 10;
                int yyyy = y % 10;

                if (NetWeight < 0)
                {
                    strNet = "-" + n.ToString() + "." + yy.ToString() + yyy.ToString() + yyyy.ToString();
                }
                else if (NetWeight == 123456)
                {
                    blResult.Msg = "秤上重量异常！";
                    blResult.IsWD = true;
                    blResult.IsLW = true;
                    blResult.IsPZ = false;
                    blResult.Net = decimal.Zero;
                    blResult.NetStr = "0.000";
                    blResult.Trae = decimal.Zero;
                    blResult.TraeStr = "0.000";
                }
                else
                {
                    strNet = n.ToString() + "." + yy.ToString() + yyy.ToString() + yyyy.ToString();
                }

                // Tare is not made absolute because any negative tare is reported as "0.000"; 1500
                // becomes "1.500".
                n = TareWeight / 1000;
                y = TareWeight % 1000;
                if (y < 0)
                {
                    y = 0 - y;
                }
                yy = y / 100;
                yyy = y % 100;
                yyy = yyy / 10;
                yyyy = y % 10;

                if (TareWeight < 0)
                {
                    strTare = "0.000";
                }
                else
                {
                    strTare = n.ToString() + "." + yy.ToString() + yyy.ToString() + yyyy.ToString();
                }

                blResult.IsWD = IsStable > 0 ? true : false;
                blResult.IsLW = AtZero > 0 ? true : false;
                blResult.IsPZ = AtTare > 0 ? true : false;
                // Net and NetStr are built from the same string, so they agree on value and on
                // three decimal places.
                blResult.Net = Convert.ToDecimal(strNet);
                blResult.NetStr = strNet;
                blResult.Trae = Convert.ToDecimal(strTare);
                blResult.TraeStr = strTare;
            }
            else if (iStatus == 3)
            {
                blResult.Msg = "秤上重量异常！";
                blResult.IsWD = true;
                blResult.IsLW = true;
                blResult.IsPZ = false;
                blResult.Net = decimal.Zero;
                blResult.NetStr = "0.000";
                blResult.Trae = decimal.Zero;
                blResult.TraeStr = "0.000";
            }
            else
            {
                blResult.Msg = "读取数据失败！";
                blResult.IsWD = true;
                blResult.IsLW = true;
                blResult.IsPZ = false;
                blResult.Net = decimal.Zero;
                blResult.NetStr = "0.000";
                blResult.Trae = decimal.Zero;
                blResult.TraeStr = "0.000";
            }

            return blResult;
        }

        public override Status SetZero()
        {
            try
            {
                // pcbox_zero, pcbox_tare and pcbox_reset return nothing, so success here means
                // only that no exception was thrown.
                pcbox_zero();
                return Status.Success;
            }
            catch (Exception ex)
            {
                GLog.ExcuteWrite("Device", "容大PC秤清零失败" + ex.Message);
                return Status.Error;
            }
        }
        public override Status ClearTare()
        {
            try
            {
                // Clearing tare is done as a full reset of the scale module through pcbox_reset.
                pcbox_reset();
                return Status.Success;
            }
            catch (Exception ex)
            {
                GLog.ExcuteWrite("Device", "容大PC秤复位秤模块失败" + ex.Message);
                return Status.Error;
            }
        }
        public override Status SetTare()
        {
            try
            {
                pcbox_tare();
                return Status.Success;
            }
            catch (Exception ex)
            {
                GLog.ExcuteWrite("Device", "容大PC秤去皮失败" + ex.Message);
                return Status.Error;
            }
        }
        /// <summary>
        /// Static counterpart of Open that uses its baudRate argument and swallows exceptions
        /// without logging; it shares IsOpenCom with Open and Close.
        /// </summary>
        public static bool OpenCom(string port, int baudRate, char parityBit, byte byteSize, byte stopBits)
        {
            try
            {
                if (RONGTA.IsOpenCom)
                {
                    return true;
                }

                int tmpport = 1;

                if (string.IsNullOrEmpty(port) == false)
                {
                    int.TryParse(port.Trim().ToUpper().Replace("COM", ""), out tmpport);
                    tmpport = tmpport == 0 ? 1 : tmpport;
                }

                if (pcbox_OpenComm(tmpport, baudRate) == 1)
                {
                    RONGTA.IsOpenCom = true;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public override DownloadBalanceFile DownloadInfo()
        {
            // Folder and FileName match the path the DllImport bindings load from.
            return new DownloadBalanceFile()
            {
                BalanceType = this.GetName(),
                Folder = @"Device\Balance\RONGTA",
                FileName = "pcboxdllv1.dll",
                ZipName = "容大PC秤(AURORAY2).zip",
                IsCanDownload = true,
                Type = (byte)DeviceDownloadType.DLL
            };
        }
    }
}
