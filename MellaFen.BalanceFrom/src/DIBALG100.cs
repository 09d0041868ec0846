/*
 * Reads weight from a serial scale by raising DTR, writing one request byte, waiting
 * Response_Time, and parsing the first seven characters of whatever bytes are then buffered.
 */
using System;
using System.Text;
using System.Threading;


namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 傲雷（DIB） 电子秤
    /// </summary>
    public class DIBALG100 : BalanceBaseNew
    {
        public override string GetName()
        {
            return "迪宝 G100";
        }
        public override Balance GetBalanceInfo()
        {
            bool success;
            decimal values = 0;
            string Msg = string.Empty;
            string strValue = string.Empty;

            byte[] inbuff = new byte[] { 0x24 };

            _portCom.DtrEnable = true;
            Thread.Sleep(Response_Time);

            _portCom.Write(inbuff, 0, 1);//读重量
            // Only the bytes buffered once the Response_Time wait after the write has passed are read.
            Thread.Sleep(Response_Time);
            // The read count comes from BytesToRead, so an empty buffer yields an empty string and
            // the timeout message.
            int n = _portCom.BytesToRead;
            byte[] buf = new byte[n];
            _portCom.Read(buf, 0, n);
            strValue = Encoding.Default.GetString(buf, 0, n);

            // A reply needs more than seven characters and a carriage return after its first
            // character; only the leading seven are parsed, so "012.345\r" gives 12.345.
            if (strValue.Length > 7 && strValue.IndexOf('\r') > 0)
            {
                {
                    strValue = strValue.Substring(0, 7);
                    if (!decimal.TryParse(strValue, out values))
                    {
                        Msg = "未知数据！" + strValue;
                        values = 0;
                        success = false;
                        return new Balance { IsSuccess = success, Net = values, NetStr = strValue, Msg = Msg };
                    }
                    success = true;
                    return new Balance { IsSuccess = success, Net = values, NetStr = strValue, Msg = Msg };
                }
            }
            else
            {
                Msg = "超时,未取到数据！";
                success = false;
                return new Balance { IsSuccess = success, Net = values, NetStr = strValue, Msg = Msg };
            }
        }
    }
}
