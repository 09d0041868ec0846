/*
 * Drives a scale through the native PS1DLL.dll. Open briefly opens and closes a SerialPort on the
 * given port with DTR and RTS set, then creates the library's communication object and opens the
 * port through the library, keeping the result in _status. Close releases the library's port and
 * object only when _status is true. GetBalanceInfo asks the library for a weight string, which
 * must contain KG, and parses what is left after removing KG and turning commas into points.
 */
using System;
using System.Runtime.InteropServices;
using MellaFen.BalanceFrom;
using System.IO.Ports;
using MellaFen.Common;
namespace MellaFen.BalanceFrom
{
    public class PS1XD : BalanceBaseNew
    {
        /// <summary>
        /// True only between a successful openport and the next Close.
        /// </summary>
        private bool _status = false;
        [DllImport("PS1DLL.dll")]
        public static extern void CreateComm();
        [DllImport("PS1DLL.dll")]
        public static extern void destoryComm();
        [DllImport("PS1DLL.dll")]
        public static extern void closeport();
        [DllImport("PS1DLL.dll")]
        public static extern bool openport(string iCom, int iBaud);
        [DllImport("PS1DLL.dll")]
        public static extern string GetWeight();
        [DllImport("PS1DLL.dll")]
        public static extern string GetAllValue();
        [DllImport("PS1DLL.dll")]
        public static extern bool Peelskin();
        [DllImport("PS1DLL.dll")]
        public static extern bool ClearZero();
        [DllImport("PS1DLL.dll")]
        public static extern bool SendPrice(double price);

        public override string GetName()
        {
            return "顶尖(PS1XD)";
        }

        public override bool Open(string printerPort, int BaudRate, char cParity, byte ByteSize, byte StopBits1)
        {
            // Closing first releases any earlier library session before a new one starts.
            this.Close();
            _portCom = new SerialPort(printerPort, BaudRate);
            _portCom.DtrEnable = true;
            _portCom.RtsEnable = true;
            // If the port cannot be opened, this throws before the library is called; afterwards
            // _portCom refers to a closed port.
            _portCom.Open();
            _portCom.Close();
            CreateComm();
            // Open's result is whatever openport returns, and it is also stored for Close.
            return _status = openport(printerPort, BaudRate);
        }

        public override void Close()
        {
            if (_status)
            {
                closeport();
                destoryComm();
                _status = false;
            }
        }
        public override Balance GetBalanceInfo()
        {
            decimal netValue = 0.0M;
            string msg = string.Empty;
            string strMsg = string.Empty;
            string returnMsg = string.Empty;
            DateTime dNow = DateTime.Now;

            returnMsg = GetWeight();
            // A null string, or one without KG, fails with the raw string as its message.
            if (returnMsg == null || returnMsg.IndexOf("KG") < 0)
            {
                msg = "未知取到重量！" + returnMsg;
                return new Balance
                {
                    IsSuccess = false,
                    Net = netValue,
                    NetStr = returnMsg,
                    Msg = msg,
                };
            }
            // A string that is exactly "KG" gets the timeout message.
            if (returnMsg.Length > 2)
            {

                // For example, " 1,250KG" becomes "1.250", which parses to 1.250.
                if (!decimal.TryParse(returnMsg.Replace("KG", "").Replace(",",".").Trim(), out netValue))
                {
                    msg = "未知数据！" + returnMsg;
                    return new Balance
                    {
                        IsSuccess = false,
                        Net = netValue,
                        NetStr = returnMsg,
                        Msg = msg,
                    };
                }
                return new Balance
                {
                    IsSuccess = true,
                    Net = netValue,
                    NetStr = returnMsg,
                    Msg = msg,
                };
            }
            msg = "超时,未取到数据！";
            return new Balance
            {
                IsSuccess = false,
                Net = netValue,
                NetStr = returnMsg,
                Msg = msg,
            };
        }

        /// <summary>
        /// Names the same library file as the zeroing import, with this type's archive name.
        /// </summary>
        public override DownloadBalanceFile DownloadInfo()
        {
            DownloadBalanceFile info = new DownloadBalanceFile()
            {
                BalanceType = GetName(),
                Folder = String.Empty,
                FileName = "PS1DLL.dll",
                ZipName = "顶尖(PS1XD).zip",
                IsCanDownload = true,
                Type = 1
            };
            return info;
        }
    }
}
