/*
 * Talks to a serial scale with a text request and line reads: GetBalanceInfo writes #05 and a
 * carriage return, then blocks in ReadLine for one reply line. SetTare writes a fixed frame and
 * returns Success without reading a reply.
 */
using System.Text;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 顶尖2X电子秤
    /// </summary>
    public class DS2X: BalanceBaseNew
    {
        public override string GetName()
        {
            return "顶尖(DS2X)";
        }
        /// <summary>
        /// 顶尖电子秤去皮
        /// </summary>
        /// <returns></returns>
        public override Status SetTare()
        {
            byte[] toTareByte = new byte[] { 0x3C, 0x54, 0x4B, 0x3E, 0x09 };
            _portCom.Write(toTareByte, 0, toTareByte.Length);
            return Status.Success;
        }
        public override Balance GetBalanceInfo()
        {
            decimal tempVal = 0;
            string msg = string.Empty;
            string strValue = string.Empty;
            
            byte[] startFlag = new byte[] { 0x01 };
            byte[] getValueFlag = new byte[] { 0x04 };

            _portCom.Write("#05\r");
            // ReadLine blocks until the port's NewLine arrives or the read timeout passes, in
            // which case it throws; nothing here catches that.
            strValue = _portCom.ReadLine();
            // A line starting with 0x01 is returned as a failure with an empty message.
            if (strValue.Substring(0, 1) == Encoding.ASCII.GetString(startFlag))
            {
                return new Balance { IsSuccess = false, Net = tempVal, NetStr = strValue, Msg = msg };
            }
            // In effect needs at least sixteen characters with 0x04 at index 14.
            if (strValue.Length >= 10 && strValue.Length > 15 && strValue.Substring(14, 1) == Encoding.ASCII.GetString(getValueFlag))
            {
                // A leading F marks overflow, and the line is not parsed.
                if (strValue.Substring(0, 1) == "F")
                {
                    msg = "重量溢出！" + strValue;
                    return new Balance { IsSuccess = false, Net = tempVal, NetStr = strValue, Msg = msg };
                }
                // Seven characters from index 3 are the weight; with 0012.50 at positions 3 to 9
                // the result is 12.50.
                strValue = strValue.Substring(3, 7);     
                if (!decimal.TryParse(strValue, out tempVal))
                {
                    msg = "未知数据！" + strValue;
                    return new Balance { IsSuccess = false, Net = tempVal, NetStr = strValue, Msg = msg };
                }
                else
                {
                    return new Balance { IsSuccess = true, Net = tempVal, NetStr = strValue, Msg = msg };
                }
            }
            msg = "超时,未取到数据！";
            return new Balance { IsSuccess = false, Net = tempVal, NetStr = strValue, Msg = msg };
        }
    }
}
