/*
 * Reads a scale that sends 13-byte frames. Up to ten times, it waits Response_Time, blocks until
 * 13 bytes are read, decodes them with the default code page and tries to parse characters 4 to 9
 * as the weight. The first attempt that parses returns success. After ten misses it returns a
 * failed Balance. IsWD is always false.
 */
using System;
using System.Text;
using System.Threading;
using MellaFen.BalanceFrom;
using System.Data;
namespace MellaFen.BalanceFrom
{
    public class PB_615C : BalanceBaseNew
    {
        public override Balance GetBalanceInfo()
        {
            decimal netValue = 0.0M;
            bool flag = false;
            bool isWD = false;
            string msg = string.Empty;
            decimal decValue = 0.0M;
            byte[] buffer = new byte[13];
            for(int i=0;i<10;i++)
            {
                System.Threading.Thread.Sleep(Response_Time);
                int read = 0;
                // No start marker is looked for, so the 13 bytes are whatever arrived next.
                while (read < 13)
                {
                    read += _portCom.Read(buffer, read, 13 - read);
                }

                string str = System.Text.Encoding.Default.GetString(buffer);
                try
                {
                    // Substring throws when the decoded text has fewer than 10 characters. That
                    // ends every attempt at once and returns the exception text.
                    str = str.Substring(4, 6);
                }
                catch (Exception ex2)
                {
                    msg = ex2.Message;
                    decValue = 0.0M;
                    flag = false;
                    return new Balance
                    {
                        Net = decValue,
                        IsSuccess = flag,
                        IsWD = isWD,
                        Msg = msg,
                    };
                }
                // For example, " 1.250" parses to 1.250. A text that does not parse moves on to
                // the next attempt.
                if (decimal.TryParse(str, out netValue))
                {
                    decValue = netValue;
                    flag = true;
                    return new Balance
                    {
                        Net = decValue,
                        IsSuccess = flag,
                        IsWD = isWD,
                        Msg = msg,
                    };
                }
            }
            msg = "取重失败";
            flag = false;
            return new Balance
            {
                Net = decValue,
                IsSuccess = flag,
                IsWD = isWD,
                Msg = msg,
            };
        }
        public override string GetName()
        {
            return "顶尖OS2CX(新)";
        }
    }
}
