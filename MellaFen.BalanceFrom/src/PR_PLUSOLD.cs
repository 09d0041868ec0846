/*
 * Same flow as the other one-byte-request readers: the wait is a fixed 200 ms, the reply needs at
 * least 22 characters and a \n\r pair, the last 20-character segment is used, and the parsed
 * number is divided by 1000. Exceptions from the port become a failed Balance with the message.
 */
using System;
using System.Threading;
using MellaFen.BalanceFrom;
namespace MellaFen.BalanceFrom
{
    public class PR_PLUSOLD : BalanceBaseNew
    {
        private char[] flag = { '\n', '\r' };
        public override string GetName()
        {
            return "凯士(PR-PLUS旧版)";
        }

        private static byte[] outbyte = new byte[] { 0x61 };
        public override Balance GetBalanceInfo()
        {
            decimal netValue = 0.0M;
            string msg = string.Empty;
            string result = string.Empty;

            try
            {
                _portCom.Write(outbyte, 0, 1);
                System.Threading.Thread.Sleep(200);
                result = _portCom.ReadExisting();
                // The reply must contain the two characters \n then \r, in that order.
                if (result.Length < 22 || result.IndexOf("\n\r") < 0)
                {
                    msg = "未取到数据！请重试！";
                    return new Balance
                    {
                        IsSuccess = false,
                        Net = netValue,
                        NetStr = result,
                        Msg = msg,
                    };
                }
                string[] strSegment = result.Split(flag);
                result = string.Empty;
                // Searching backwards finds the newest complete record; shorter or longer segments
                // are skipped.
                for (int i = strSegment.Length - 1; i > -1; i--)
                {
                    if (strSegment[i].Length == 20)
                    {
                        // The first six characters, trimmed, hold the raw integer count.
                        result = strSegment[i].Substring(0, 6).Trim();
                        break;
                    }
                }
                if (string.IsNullOrEmpty(result))
                {
                    msg = "未取到数据！请重试！";
                    return new Balance
                    {
                        IsSuccess = false,
                        Net = netValue,
                        NetStr = result,
                        Msg = msg,
                    };
                }
                if (!decimal.TryParse(result, out netValue))
                {
                    msg = "未知数据！" + result;
                    return new Balance
                    {
                        IsSuccess = false,
                        Net = netValue,
                        NetStr = result,
                        Msg = msg,
                    };
                }
                // The value carries three implied decimals, so "1250" becomes 1.25.
                netValue = netValue / 1000;
                return new Balance
                {
                    NetStr = result,
                    Net = netValue,
                    IsSuccess = true,
                    Msg = msg,
                };
            }
            catch (Exception ex)
            {
                msg = "PR_PLUS  读取重量失败！" + ex.Message;
                return new Balance
                {
                    IsSuccess = false,
                    Net = netValue,
                    NetStr = result,
                    Msg = msg,
                };
            }
        }
    }
}
