/*
 * Requests a weight by writing one byte, waits Response_Time and reads the reply. The reply must
 * have at least 25 characters and contain a \n\r pair. It is split on both characters, and the
 * first six characters of the last 23-character segment are the weight. Every failure, including
 * exceptions from the port, becomes a failed Balance that carries the text read so far.
 */
using System;
using System.Threading;
using MellaFen.BalanceFrom;

namespace MellaFen.BalanceFrom
{
    public class PR_PLUS : BalanceBaseNew
    {
        /// <summary>
        /// Split treats each character as a separator by itself.
        /// </summary>
        private char[] flag = { '\n', '\r' };
        /// <summary>
        /// The two-character "\n\r" pair that must appear in the reply.
        /// </summary>
        private string flag2 = '\n'.ToString()+ '\r';
        
        public override string GetName()
        {
            return "凯士(PR-PLUS)";
        }

        /// <summary>
        /// Static, so one request buffer is shared by all instances.
        /// </summary>
        private static byte[] outbyte = new byte[] { 0x61 };
        public override Balance GetBalanceInfo()
        {
            decimal netValue = 0.0M;
            string msg = string.Empty;
            string result = string.Empty;

            try
            {
                _portCom.Write(outbyte, 0, 1);
                System.Threading.Thread.Sleep(Response_Time);
                result = _portCom.ReadExisting();

                if (result.Length <25 || result.IndexOf(flag2) < 0)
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
                // Scanning from the end picks the newest record. Empty segments between adjacent
                // separators fail the length test.
                for (int i = strSegment.Length - 1; i > -1; i--)
                {
                    if (strSegment[i].Length == 23)
                    {
                        // For example, a segment starting "  1.25" gives "1.25", which parses to
                        // 1.25 as is, with no scaling.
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
                // IsWD is not set on success.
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
