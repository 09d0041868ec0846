/*
 * Reads weight from a serial scale that sends on its own by taking whatever text is buffered after
 * Response_Time and parsing seven characters starting three after the first AB, @B or @C marker,
 * searched in that order.
 */
using System;
using System.Threading;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 寺冈DS788DIGI
    /// </summary>
    public class DS788DIGI : BalanceBaseNew
    {
        public override string GetName()
        {
            return "寺冈 DS-788 DIGI";
        }
        public override Balance GetBalanceInfo()
        {
            decimal values = 0;
            string msg = string.Empty;
            string strValue = string.Empty;
            
            Thread.Sleep(Response_Time);
            try
            {
                strValue = _portCom.ReadExisting();
            }
            catch
            {
                msg = "未取到数据1！请重试！";
                return new Balance { IsSuccess = false, Net = values, NetStr = strValue, Msg = msg };
            }
            // Empty text gives the short message WNS; text shorter than ten characters is treated
            // as incomplete.
            if (string.IsNullOrEmpty(strValue))
            {
                msg = "WNS";
                return new Balance { IsSuccess = false, Net = values, NetStr = strValue, Msg = msg };
            }
            if (strValue.Length < 10)
            {
                msg = "未取到数据2！请重试！";
                return new Balance { IsSuccess = false, Net = values, NetStr = strValue, Msg = msg };
            }
            int ret = strValue.IndexOf("AB");
            if (ret < 0)
            {
                ret = strValue.IndexOf("@B");
            }
            if (ret < 0)
            {
                ret = strValue.IndexOf("@C");
            }
            // The marker must leave at least ten characters from its position so that
            // Substring(ret + 3, 7) stays inside the text. Worked example: @B, CR, 001.250 at
            // index 0 gives characters 3 to 9, 001.250, which parses to 1.250.
            if (ret >= 0 && ret <= strValue.Length - 10)
            {
                strValue = strValue.Substring(ret + 3, 7);
                if (!decimal.TryParse(strValue, out values))
                {
                    msg = "未知数据！" + strValue;
                    values = 0;
                    return new Balance { IsSuccess = false, Net = values, NetStr = strValue, Msg = msg };
                }
                return new Balance { IsSuccess = true, Net = values, NetStr = strValue, Msg = msg };
            }
            msg = "未取到数据3！请重试！";
            return new Balance { IsSuccess = false, Net = values, NetStr = strValue, Msg = msg };
        }
    }
}
