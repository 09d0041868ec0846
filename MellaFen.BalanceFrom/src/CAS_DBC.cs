/*
 * Reads weight from a serial scale that sends on its own. GetBalanceInfo clears the public fields
 * _getvalue and _state, attaches DataReceivedHandler, and waits up to five 1200 ms steps for the
 * handler to gather at least eight characters. The seven characters after the first are then
 * reversed and parsed.
 */
using System;
using System.Linq;
using System.Threading;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 凯士 DB-C
    /// </summary>
    public class CAS_DBC : BalanceBaseNew
    {
        public override Balance GetBalanceInfo()
        {
            bool findstare = false;
            decimal values = 0;
            string Msg = string.Empty;
            bool success = false;
            _getvalue = string.Empty;
            _state = false;

            _portCom.DtrEnable = true;
            System.Threading.Thread.Sleep(Response_Time);
            // Removing before adding keeps one subscription when GetBalanceInfo runs again and
            // again.
            _portCom.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
            _portCom.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
            //等待数据 
            for (int i = 0; i < 5; i++)
            {
                if (_state == true)
                { break; }
                System.Threading.Thread.Sleep(1200);
            }
            if (_getvalue.Length >= 8)
            {
                // Worked example: if characters 1 to 7 are 05.2100, reversing gives 0012.50, which
                // parses to 12.50.
                _getvalue = _getvalue.Substring(1, 7);
                char[] charArray = _getvalue.ToCharArray();
                //反转字符数组
                Array.Reverse(charArray);
                _getvalue = new string(charArray);
                if (!decimal.TryParse(_getvalue, out values))
                {
                    Msg = "未知数据！" + _getvalue;
                    success = false;
                }
                else
                {
                    success = true;
                }
            }
            // IsWD is always false; with fewer than eight characters Net is 0, Msg empty and
            // IsSuccess false.
            return new Balance { Net = values, Msg = Msg, IsSuccess = success, IsWD = findstare };
        }
        /// <summary>
        /// 数据接受事件
        /// </summary> 
        private void DataReceivedHandler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Runs on the port's event thread and only appends; _state tells the waiting loop that
            // enough text has arrived.
            System.IO.Ports.SerialPort sp = (System.IO.Ports.SerialPort)sender;
            _getvalue += sp.ReadExisting();

            if (_getvalue.Length >= 8)
            {
                _state = true;
            }
        }

        public override string GetName()
        {
            return "凯士 DB-C";
        }

        public string _getvalue = string.Empty;
        public bool _state = false;
    }
}
