/*
 * Polls a scale by writing the single byte 0x50, waits Response_Time, and parses the six
 * characters that follow the 02 20 header in the reply as the net weight. A parsed value is
 * returned as successful and stable. An unparsable value, or a reply that is too short or has no
 * header, gives a failed Balance with a message.
 */
using System;
using System.Text;
using MellaFen.BalanceFrom;
using System.IO.Ports;
using System.Data;
using System.Threading;
namespace MellaFen.BalanceFrom
{
    public class Fox_III:BalanceBaseNew
    {
        public Fox_III() { 
        }
        public override string GetName()
        {
            return "台衡FoxIII计价秤";
        }
        public override Balance GetBalanceInfo()
        {
           bool flag = false;
           decimal netValue = 0.0M;
           string msg = string.Empty;
            bool isWD = false;
            string infohex = "";
            byte[] InfoNetHex ={ 0x50 };
            _portCom.Write(InfoNetHex, 0, 1);
            System.Threading.Thread.Sleep(Response_Time);
            // ReadExisting returns only what has arrived by now, so a slow reply falls through to
            // the timeout message.
            infohex = _portCom.ReadExisting();
            byte[] HexArray ={ 0x02, 0x20 };
            // The reply must contain the 02 20 header, with at least 8 characters starting from
            // it.
            int sheadIndex = infohex.IndexOf(System.Text.Encoding.ASCII.GetString(HexArray));
            if (infohex.Length >= 7 && sheadIndex >= 0 && (sheadIndex + 8) <= infohex.Length)
            {
                // The six weight characters are taken from offset 2 after the found header.
                infohex = infohex.Substring(sheadIndex + 2, 6);
                // For example, a header followed by "012.50" parses to 12.50.
                if (!decimal.TryParse(infohex, out netValue))
                {
                    msg = "未知数据！" + infohex;
                    flag = false;
                    return new Balance
                    {
                        Net = netValue,
                        IsSuccess = flag,
                        IsWD = isWD,
                        Msg = msg,
                    };
                }
                // IsWD becomes true only on this successful path.
                isWD = true;
                flag = true;
                return new Balance
                {
                    Net = netValue,
                    IsSuccess = flag,
                    IsWD = isWD,
                    Msg = msg,
                };
            }
            msg = "超时,未取到数据！";
            flag = false;
            return new Balance
            {
                Net = netValue,
                IsSuccess = flag,
                IsWD = isWD,
                Msg = msg,
            };
        }
    }
}
