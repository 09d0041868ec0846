/*
 * Drives a scale over the serial port. Tare and zero each write a fixed five-byte command. A read
 * sends one byte, raises DTR, waits Response_Time and parses an eight-character field from the
 * reply. The first character of that field is a state letter: F and U add a message, S marks the
 * reading stable, and the rest of the field is parsed as the weight.
 */
using System;
using System.IO.Ports;
using MellaFen.BalanceFrom;
using System.Media;
namespace MellaFen.BalanceFrom
{
    public class OS2CX : BalanceBaseNew
    {
        public override string GetName()
        {
            return "顶尖(OS2CX)";
        }
        /// <summary>
        /// 皮重
        /// </summary>
        public override Status SetTare()
        {
            // Written without reading a reply, so Success only means the write did not throw.
            byte[] InfoHex ={ 0x3C, 0x54, 0x4B, 0x3E, 0x09 };
            _portCom.Write(InfoHex, 0, 5);
            return Status.Success;
        }
        public override Balance GetBalanceInfo()
        {
            bool flag = true;
            Balance b= new Balance();
            decimal decValue = 0.0M;
            string msg = string.Empty;
            string strMsg = string.Empty;
            DateTime dNow = DateTime.Now;
            byte[] InfoHex ={ 0x11 };//进入正常称重模式
            _portCom.Write(InfoHex, 0, 1);
            _portCom.DtrEnable = true;
            System.Threading.Thread.Sleep(Response_Time);
            strMsg = _portCom.ReadExisting();
            // More than 14 characters are needed; a shorter reply gets the timeout message.
            if (strMsg.Length > 14)
            {
                // Characters 2 to 9. For example, "S  1.250" gives state S and weight 1.250.
                strMsg = strMsg.Substring(2, 8);
                bool b1 = decimal.TryParse(strMsg.Substring(1), out decValue);

                if (strMsg.Substring(0, 1) == "F")
                {
                    b.IsWD = false;
                    msg = "重量溢出！" + strMsg;
                    // Overflow and unstable readings still report success; only a failed parse
                    // turns the result into a failure.
                    flag = true;
                }

                if (strMsg.Substring(0, 1) == "U")
                {
                    b.IsWD = false;
                    msg = "重量不稳定！" + strMsg;
                    flag = true;
                }
                if (strMsg.Substring(0, 1) == "S")
                {
                    b.IsWD = true;
                    flag = true;
                }
                if (!b1)
                {
                    // A failed parse replaces any F or U message.
                    msg = "未知数据！" + strMsg;
                    flag = false;
                }
                b.IsSuccess = flag;
                b.Net = decValue;
                b.Msg = msg;
                return b;
            }
            msg = "超时,未取到数据！";
            b.Msg = msg;
            return b;
        }
        /// <summary>
        /// 置零
        /// </summary>
        public override Status SetZero()
        {
            byte[] InfoHex ={ 0x3C, 0x5A, 0x4b, 0x3E, 0x09 };
            _portCom.Write(InfoHex, 0, 5);
            return Status.Success;
        }
    }
}
