/*
 * Reads a scale through the native LF_ACS_C2.dll instead of the serial port. Open and Close do
 * nothing, and GetBalanceInfo first calls the base Close and then GetData. GetData fills a 32-byte
 * buffer through read_standard and decodes a status byte plus fixed-position text into an
 * EVMETORWeightData, which is then logged and mapped into a Balance. Tare and zero call the
 * library directly, and only a return of 240 counts as success. DownloadInfo reports the library's
 * file and archive names.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using MellaFen.Common;
using MellaFen.BalanceFrom;
using System.Data;
namespace MellaFen.BalanceFrom
{
    public class LFBalance:BalanceBaseNew
    {
        /// <summary>
        /// The caller allocates the buffers that these cdecl, ANSI imports fill.
        /// </summary>
        [DllImport("LF_ACS_C2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int read_standard(byte[] str);
        [DllImport("LF_ACS_C2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int send_tare(byte[] buf);
        [DllImport("LF_ACS_C2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int send_zero();

        public override string GetName()
        {
            return "龙飞电子称";
        }
        /// <summary>
        /// Reports success without opening anything; all device access goes through the native
        /// calls.
        /// </summary>
        public override bool Open(string port, int baudRate, char parityBit, byte byteSize, byte stopBits)
        {
            return true;
        }
        public override void Close()
        {
        }
        public override Balance GetBalanceInfo()
        {
            // Calls the base Close, going around the empty override above.
            base.Close();
            string strMsg = string.Empty;
            EVMETORWeightData sisWeight = new EVMETORWeightData();
            sisWeight = GetData();
            if (sisWeight != null && sisWeight._isSuecess)
            {
                strMsg += "取重成功  净重：" + sisWeight._net + "KG " + "皮重：" + sisWeight._trae + "KG";
                MellaFen.Common.GLog.WriteLog("balanceTest", "获取到重量：" + sisWeight._net);
            }
            else
            {
                strMsg += "取重失败！";
                // On failure, the log includes the message that GetData set.
                MellaFen.Common.GLog.WriteLog("balanceTest", "取重失败：" + sisWeight._msg);
            }
            // Only success, net, net text, message and the first status bit reach the Balance.
            // Tare and the other flags stay in EVMETORWeightData.
            return new Balance
            {
                IsSuccess = sisWeight._isSuecess,
                Net = sisWeight._net,
                NetStr = sisWeight._netStr,
                Msg = sisWeight._msg,
                IsWD = sisWeight._isWD,
            };
        }
        public override Status SetTare()
        {
            int ret = Tare();
            if (ret == 0)
                return Status.Success;
            else
                return Status.Error;
        }
        /// <summary>
        /// Returns 0 when send_tare returns 240 and 1 otherwise; SetTare maps these to Success and
        /// Error.
        /// </summary>
        private int Tare()
        {
            byte[] buf = new byte[10];
            if (send_tare(buf) == 240)
                return 0;
            else
                return 1;
        }
        public EVMETORWeightData GetData()
        {
            EVMETORWeightData sisWeight = new EVMETORWeightData();
            byte[] buf = new byte[32];
            int ret = read_standard(buf);
            // A return of 240 is decoded in full. Returns of -1 and -2 are still decoded, but only
            // flags and tare are read. Any other return fails.
            if (ret == 240 || ret == -1 || ret == -2)
            {
                // Bit 0 sets _isWD, bit 1 sets _isLW and bit 2 sets _isPZ. For example, state 5
                // sets _isWD and _isPZ.
                byte state = buf[0];
                if ((state & 1) == 1)
                    sisWeight._isWD = true;
                else
                    sisWeight._isWD = false;
                if ((state & 2) == 2)
                    sisWeight._isLW = true;
                else
                    sisWeight._isLW = false;
                if ((state & 4) == 4)
                    sisWeight._isPZ = true;
                else
                    sisWeight._isPZ = false;
                // Decodes the 31 bytes after the status byte with the system default code page.
                string str_data = System.Text.Encoding.Default.GetString(buf, 1, buf.Length - 1);
                if (ret == 240)
                {
                    decimal decValue;
                    // Net comes from characters 0 to 6 and tare from 8 to 14, skipping character
                    // 7. For example, "  1.250   0.050" gives 1.250 and 0.050. A field that does
                    // not parse becomes 0.
                    if (decimal.TryParse(str_data.Substring(0, 7), out decValue))
                        sisWeight._net = decValue;
                    else
                        sisWeight._net = 0.000M;

                    if (decimal.TryParse(str_data.Substring(8, 7), out decValue))
                        sisWeight._trae = decValue;
                    else
                        sisWeight._trae = 0.000M;
                }
                else
                {
                    // A return of -1 sets _isUnderLoad, and -2 sets _isOverLoad; net stays 0.
                    if (ret == -1)
                        sisWeight._isUnderLoad = true;
                    else
                        sisWeight._isOverLoad = true;
                    // Tare is taken from the seven characters after the first P, when there is
                    // one.
                    if (str_data.Contains("P"))
                    {
                        decimal decValue;
                        if (decimal.TryParse(str_data.Substring(str_data.IndexOf("P") + 1, 7), out decValue))
                            sisWeight._trae = decValue;
                        else
                            sisWeight._trae = 0.000M;
                    }
                }
                // Success is set for all three accepted return codes, including under-load and
                // overload.
                sisWeight._isSuecess = true;
            }
            else
            {
                sisWeight._msg = "读取数据失败！";
                sisWeight._net = 0.000M;
                sisWeight._trae = 0.000M;
                sisWeight._isSuecess = false;
            }
            // Decimal keeps its scale, so 1.250 becomes "1.250", while a net that was never set
            // becomes "0".
            sisWeight._netStr = sisWeight._net.ToString();
            sisWeight._traeStr = sisWeight._trae.ToString();
            return sisWeight;
        }
        /// <summary>
        /// 置零
        /// </summary>
        public override Status SetZero()
        {
            if (send_zero() == 240)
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
                FileName = "LF_ACS_C2.dll",
                ZipName = "龙飞电子秤.zip",
                IsCanDownload = true,
                Type = 1
            };
            return info;
        }
    }
    /// <summary>
    /// A bag of settable values filled by GetData. Anything not set keeps its default: false, 0 or
    /// null.
    /// </summary>
    public class EVMETORWeightData
    {
        /// <summary>
        /// 读取电子称数据是否成功
        /// </summary>
        public bool _isSuecess { set; get; }
        /// <summary>
        /// 电子称单位是否是KG
        /// </summary>
        public bool _isWD { set; get; }
        /// <summary>
        /// 电子秤单位是否是LB
        /// </summary>
        public bool _isLW { set; get; }
        /// <summary>
        /// 电子秤皮重
        /// </summary>
        public bool _isPZ { set; get; }
        /// <summary>
        /// 净重
        /// </summary>
        public decimal _net { set; get; }
        /// <summary>
        /// 皮重
        /// </summary>
        public decimal _trae { set; get; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string _msg { set; get; }
        /// <summary>
        /// 净重字符串
        /// </summary>
        public string _netStr { set; get; }
        /// <summary>
        /// 皮重字符串
        /// </summary>
        public string _traeStr { set; get; }
        /// <summary>
        /// 秤是否称小于最小值
        /// </summary>
        public bool _isUnderLoad { set; get; }
        /// <summary>
        /// 秤以及超出量程
        /// </summary>
        public bool _isOverLoad { set; get; }
    }
}
