/*
 * Reads a scale without sending a request. After Response_Time it takes whatever has arrived, if
 * the port is open, and reads the first five characters as a weight with three implied decimals.
 * IsWD stays false.
 */
using System;
using System.Threading;
using MellaFen.BalanceFrom;
namespace MellaFen.BalanceFrom
{
    public class PR_PLUS_NEW : BalanceBaseNew
    {
        public override Balance GetBalanceInfo()
        {
            bool isSuccess = false;
            bool isWD = false;
            decimal netValue = 0.0M;
            string msg = string.Empty;
            System.Threading.Thread.Sleep(Response_Time);
            // A closed port gives empty text and a failed Balance, not an exception.
            string str = _portCom.IsOpen ? _portCom.ReadExisting() : String.Empty;

            if (!string.IsNullOrEmpty(str) && str.Length >= 5)
            {
                // Takes the first five characters, trims them and puts a point before the last
                // three digits. For example, "  500" trims to "500", becomes ".500" and reads as
                // 0.5; "   50" is padded to "050" and reads as 0.05.
                str = str.Substring(0, 5);
                str = str.Trim().PadLeft(3, '0');
                str = str.Insert(str.Length - 3, ".");
                // For example, "12345" becomes "12.345" and parses to 12.345. A field that still
                // does not parse falls through to the failure below.
                if (decimal.TryParse(str, out netValue))
                {
                    isSuccess = true;
                    return new Balance
                    {
                        Net = netValue,
                        IsSuccess = isSuccess,
                        IsWD = isWD,
                        Msg = msg,
                    };
                }
            }
            msg = "取重失败";
            isSuccess = false;
            return new Balance
            {
                Net = netValue,
                IsSuccess = isSuccess,
                IsWD = isWD,
                Msg = msg,
            };
        }
        public override string GetName()
        {
            return "凯士PR_PLUS(新)";
        }
    }
}
