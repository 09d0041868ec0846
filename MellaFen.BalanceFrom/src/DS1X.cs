/*
 * Reads weight from a serial scale that sends on its own: after raising DTR and waiting
 * Response_Time it takes all buffered text, finds the 0x01 0x02 start marker, and parses seven
 * characters beginning three after it.
 */
using System;
using System.Text;
using System.Threading;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 顶尖电子秤
    /// </summary>
    public class DS1X : BalanceBaseNew
    {
        public override string GetName()
        {
            return "顶尖(DS1X)";
        }
        /// <summary>
        /// 获取重量
        /// </summary>
        /// <returns></returns>
        public override Balance GetBalanceInfo()
        {
            bool success;
            decimal values = 0;
            string Msg = string.Empty;
            string tempStr = string.Empty;

            _portCom.DtrEnable = true;
            Thread.Sleep(Response_Time);
            tempStr = _portCom.ReadExisting();
            byte[] startFlag = new byte[] { 0x01, 0x02 };
            // Needs more than ten characters and the two-byte start marker with at least ten characters from it.
            if (tempStr.Length > 10 && tempStr.IndexOf(Encoding.ASCII.GetString(startFlag)) >= 0
                && tempStr.Length - tempStr.IndexOf(Encoding.ASCII.GetString(startFlag)) >= 10)
            {
                // Worked example: 0x01, 0x02, one status character, then 0012.50 yields the field
                // 0012.50, which parses to 12.50.
                tempStr = tempStr.Substring(tempStr.IndexOf(Encoding.ASCII.GetString(startFlag))).Substring(3, 7);
                // A leading 1 in the field is treated as overflow, and the field is not parsed.
                if (tempStr.Substring(0, 1) == "1")
                {
                    Msg = "重量溢出！" + tempStr;
                    success = false;
                }
                else
                {
                    if (!decimal.TryParse(tempStr, out values))
                    {
                        success = false;
                        Msg = "未知数据！" + tempStr;
                    }
                    else
                    {
                        success = true;
                    }
                }
            }
            else
            {
                success = false;
                Msg = "超时,未取到数据！";
            }
            // NetStr is the seven-character field when the marker was found, otherwise the raw
            // text.
            return new Balance { IsSuccess = success, Net = values, NetStr = tempStr, Msg = Msg };
        }
    }
}
