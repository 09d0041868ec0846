/*
 * Reads weight from a serial scale by writing one request byte, waiting Response_Time, and parsing
 * the first number of the form one to three digits, any one character, three digits found in the
 * reply. Open and Close only pass through to the base class, and IsWD is always false.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 巴斯特电子秤
    /// </summary>
    public class BARSIT : BalanceBaseNew
    {
        /// <summary>
        /// 20121103添加
        /// </summary>
        /// <returns></returns>
        public override string GetName()
        {
            return "巴斯特(BARSIT)";
        }

        public override bool Open(string printerPort, int BaudRate, char cParity, byte ByteSize, byte StopBits1)
        {
            return base.Open(printerPort, BaudRate, cParity, ByteSize, StopBits1);
        }

        public override void Close()
        {
            base.Close();
        }

        /// <summary>
        /// 正则表达式验证数字
        /// </summary>
        Regex reg = new Regex(@"\d{1,3}.\d{3}");
         /// <summary>
        /// 获取当前重量
        /// </summary>
        /// <returns></returns>
        public override Balance GetBalanceInfo()
        {
            decimal dl = 0;
            string retmsg = string.Empty;
            string value = string.Empty;
            Balance bal = new Balance();
            byte[] send = new byte[] { 0x11 };

            _portCom.DtrEnable = true;
            _portCom.Write(send, 0, 1);//发送实时重量指令 
            System.Threading.Thread.Sleep(Response_Time);
            value = _portCom.ReadExisting();
            // Replies shorter than five characters are treated as a timeout.
            if (value.Length >= 5)
            {
                if (value.IndexOf(',') >= 0)
                {
                    // Commas become dots so a decimal comma parses as a decimal point; the
                    // pattern's middle . matches any character either way.
                    value = value.Replace(',', '.');
                }
                // When nothing matches, Value is empty, TryParse fails and the message shows an
                // empty value.
                value = reg.Match(value).Value;
                if (!decimal.TryParse(value, out dl))
                {
                    retmsg = "未知数据！" + value;
                    bal.IsSuccess = false;
                }
                else
                {
                    bal.IsSuccess = true;
                }
            }
            else
            {
                retmsg = "超时,未取到数据！";
                bal.IsSuccess = false;
            }
            // Net is 0 on every failure path.
            bal.Net = dl;
            bal.NetStr = value;
            bal.Msg = retmsg;
            bal.IsWD = false;
            return bal;
        }

    }
}
