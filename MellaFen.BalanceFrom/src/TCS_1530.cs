/*
 * Polls a scale over the base class serial port. GetXk3190Data writes one request byte, waits
 * Response_Time, reads whatever has arrived and parses a reversed eight-character weight;
 * GetBalanceInfo wraps the result in a Balance. Only Net, IsSuccess and Msg come from the reply,
 * and IsWD is always false.
 */
using MellaFen.Common;
using System;
using System.Text;
using System.Threading;
using System.Timers;

namespace MellaFen.BalanceFrom
{
    public class TCS_1530 : BalanceBaseNew
    {
        public override string GetName()
        {
            return "建宇TCS-1530";
        }

        public override Balance GetBalanceInfo()
        {
            bool isSuccess = false;
            bool isWd = false;
            decimal data = new decimal();
            string msg = string.Empty;

            this.GetXk3190Data(ref data, ref msg, ref isSuccess);
            return new Balance()
                   {
                       Net = data,
                       IsSuccess = isSuccess,
                       IsWD = isWd,
                       Msg = msg
                   };
        }

        /// <summary>
        /// Returns the characters in reverse order; an empty input gives an empty string.
        /// </summary>
        private string Reverse(string text)
        {
            char[] cArray = text.ToCharArray();
            string reverse = String.Empty;
            for (int i = cArray.Length - 1; i > -1; i -= 1)
            {
                reverse += cArray[i].ToString();
            }
            return reverse;
        }

        public bool GetXk3190Data(ref decimal decValue, ref string retmsg,ref bool isSuccess)
        {
            // Saved so that a reply that fails to parse leaves the caller's value unchanged, since
            // TryParse writes 0 to its out argument on failure.
            decimal tempData = decValue;
            isSuccess = false;
            retmsg = "";
            string res = "";
            byte[] WeighUnit1 = new byte[] { 36 };

            _portCom.DtrEnable = true;

            try
            {
                // Sends the single byte 36 as the request.
                _portCom.Write(WeighUnit1, 0, 1);
                Thread.Sleep(Response_Time);

                // Takes only the bytes that arrived during the sleep; a reply still in transit is
                // cut short and caught by the length check.
                var bcount = _portCom.BytesToRead;
                byte[] buffer = new byte[bcount];
                _portCom.Read(buffer, 0, bcount);
                res = Encoding.Default.GetString(buffer, 0, bcount);
                // For example, the reply "=005.2100" gives "005.2100", reversed to "0012.500" and
                // parsed as 12.500. A reply shorter than 9 characters returns false with decValue
                // unchanged and retmsg empty.
                if (res.Length >= 9)
                {
                    res = this.Reverse(res.Substring(1, 8));
                    if (!decimal.TryParse(res, out decValue))
                    {
                        retmsg = "未知数据！" + res;
                        decValue = tempData;
                        isSuccess = false;
                        return false;
                    }
                    isSuccess = true;
                    return true;
                }
                isSuccess = false;
                return false;
            }
            catch (Exception ex)
            {
                // On an exception the weight is reset to 0, unlike the parse-failure path, which
                // restores the original value.
                GLog.ExcuteWrite("建宇TCS-1530", string.Format("TCS_1530.GetXk3190Data取重发生异常： {0}", (ex.InnerException ?? ex).ToString()));
                decValue = 0;
                isSuccess = false;
                return false;
            }
        }
    }
}
