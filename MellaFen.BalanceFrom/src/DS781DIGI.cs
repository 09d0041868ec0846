/*
 * Reads weight from a serial scale that sends on its own, gathering text over three Response_Time
 * waits and parsing frames made of an @ marker, a carriage return, a decimal number and a carriage
 * return. Frames are chosen in the order @B, @A, @C, then any @ frame, and only @B sets IsWD. All
 * three rounds always run, each re-matching the whole accumulated text, and the values left by the
 * last rounds are returned. UF or OF text with no complete frame gives that code as the message.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 寺冈DS-781 DIGI电子秤
    /// </summary>
    public class DS781DIGI : BalanceBaseNew
    {
        Match _match;
        StringBuilder getvalue;
        string tempStr = string.Empty;
        int num;
        byte[] decodeBytes;
        private static string r = Convert.ToChar(0x0D).ToString();
        /// <summary>
        /// Checks that some complete frame exists: @@ or @ with one word character, CR, digits, any
        /// one character, digits, CR.
        /// </summary>
        Regex ckeckReg = new Regex("(@@|@\\w)" + r + @"\d+.\d+" + r);//实时重量验证正则表达式
        Regex getRealValueReg = new Regex("@B" + r + @"\d+.\d+" + r);//获取实时重量正则表达式
        Regex getMutativeValueReg = new Regex("@A" + r + @"\d+.\d+" + r);//获取稳态重量正则表达式
        Regex getEmptyValueReg = new Regex("@C" + r + @"\d+.\d+" + r);//获取稳态重量正则表达式
        Regex getOtherValueReg = new Regex("(@@|@\\w)" + r + @"\d+.\d+" + r);//获取其它重量正则表达式
        /// <summary>
        /// The middle . matches any character, so 12.345 and 12,345 both match, and TryParse then
        /// decides.
        /// </summary>
        Regex ValueReg = new Regex(@"\d+.\d+");//验证重量正则表达式
        Regex checkOweReg = new Regex("UF");//检查欠载正则表达式
        Regex checkOverloadReg = new Regex("OF");//检查过载正则表达式
        public override string GetName()
        {
            return "寺岗DS-781 DIGI";
        }

        /// <summary>
        /// 获取重量
        /// </summary>
        /// <returns></returns>
        public override Balance GetBalanceInfo()
        {
            Balance blc = new Balance();
            bool IsWD = false;
            bool success = false;
            decimal tempVal = 0;
            string msg = "未取到数据";
            getvalue = new StringBuilder();
            tempStr = string.Empty;
            _match = null;
            num = 3;
            do
            {
                Thread.Sleep(Response_Time);
                getvalue.Append(_portCom.ReadExisting());
                decodeBytes = Encoding.ASCII.GetBytes(getvalue.ToString());
                if (getvalue.Length > 0)
                {
                    tempStr = getvalue.ToString();
                    if (ckeckReg.IsMatch(tempStr))
                    {
                        // Each Match returns the earliest frame of that kind in the buffer, so a
                        // later @B in the text still wins over an earlier @A.
                        if ((_match = getRealValueReg.Match(tempStr)).Success)
                        {
                            IsWD = true;
                        }
                        else if (!(_match = getMutativeValueReg.Match(tempStr)).Success)
                        {
                            if (!(_match = getEmptyValueReg.Match(tempStr)).Success)
                            {
                                _match = getOtherValueReg.Match(tempStr);
                            }
                        }

                        if (_match.Success)
                        {
                            // Worked example: @B, CR, 001.250, CR gives 001.250, which parses to
                            // 1.250.
                            tempStr = ValueReg.Match(_match.Value).Value;
                            if (decimal.TryParse(tempStr, out tempVal))
                            {
                                msg = "";
                                success = true;
                            }
                        }
                    }
                    else if (checkOverloadReg.IsMatch(tempStr))
                    {
                        msg = "OF";
                        success = false;
                    }
                    else if (checkOweReg.IsMatch(tempStr))
                    {
                        msg = "UF";
                        success = false;
                    }

                }
                num--;
            }
            while (num > 0);

            // NetStr is left unset.
            blc.Net = tempVal;
            blc.IsSuccess = success;
            blc.IsWD = IsWD;
            blc.Msg = msg;
            return blc;
        }
    }
}
