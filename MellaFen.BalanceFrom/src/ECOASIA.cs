/*
 * Reads weight from a serial scale by writing the text eco000000, waiting Response_Time and
 * reading one line, which must start with ST,GS, and end with kg; the text between the two is
 * parsed as the weight.
 */
using System;
using System.IO.Ports;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 碧彩计价秤
    /// </summary>
    public class ECOASIA : BalanceBaseNew
    {
        public override string GetName()
        {
            return "碧彩(ECO ASIA)计价秤(串口)";
        }
        /// <summary>
        /// 读取碧彩计价秤串口重量值
        /// </summary>
        /// <remarks>说明：ECO USB/R/S-000计价秤（串口）使用时，设置电子秤485地址为000,Eco Label B软件比特率设置为19200,程序起动1.5秒后发送”eco000000”取秤重量数据。</remarks>
        public override Balance GetBalanceInfo()
        {
            decimal tempVal = 0;
            string msg = string.Empty;
            string strValue = string.Empty;
            
            _portCom.Write("eco000000");
            System.Threading.Thread.Sleep(Response_Time);
            // ReadLine blocks until a line ends or the read timeout throws; nothing here catches
            // that.
            strValue = _portCom.ReadLine().Trim();
            if (strValue.Length > 6 && strValue.Substring(0, 6) == "ST,GS," && strValue.Substring(strValue.Length - 2, 2) == "kg")
            {
                // Worked example: ST,GS,1.250kg has 13 characters, passes both checks and becomes
                // 1.250; ST,GS,kg alone has 8 and gets the retry message.
                if (strValue.Length > 8)
                {
                    // Replace removes every occurrence, so both markers are stripped wherever they
                    // appear.
                    strValue = strValue.Replace("ST,GS,", "");
                    strValue = strValue.Replace("kg", "");
                    if (strValue.IndexOf("kg") > 0)
                    {
                        strValue = strValue.Replace("kg", "");
                    }
                    if (!decimal.TryParse(strValue, out tempVal))
                    {
                        msg = "未知数据！" + strValue;
                        return new Balance { IsSuccess = false, Net = tempVal, NetStr = strValue, Msg = msg };
                    }
                    return new Balance { IsSuccess = true, Net = tempVal, NetStr = strValue, Msg = msg };
                }
                msg = "未取到数据！请重试！";
                return new Balance { IsSuccess = false, Net = tempVal, NetStr = strValue, Msg = msg };
            }
            msg = "超时,未取到数据！";
            return new Balance { IsSuccess = false, Net = tempVal, NetStr = strValue, Msg = msg };
        }
    }
}
