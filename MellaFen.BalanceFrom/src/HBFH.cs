/*
 * Drives a scale with text commands: SetTare writes a fixed command string, and GetBalanceInfo
 * writes a request, waits Response_Time and takes seven characters of the reply as the net weight.
 */
using System.Windows.Forms;
using System.Threading;
using MellaFen.BalanceFrom;
namespace MellaFen.BalanceFrom
{
    public class HBFH : BalanceBaseNew
    {
        public override string GetName()
        {
            return "鸿宝丰触摸秤";
        }
        /// <summary>
        ///     皮重
        /// </summary>
        public override Status SetTare()
        {
            _portCom.Write("\nTtH\r\nTtH\r");
            // Success is returned without reading any reply.
            return Status.Success;
        }
        public override Balance GetBalanceInfo()
        {
            decimal netValue = 0.0M;
            string msg = string.Empty;
            string infohex = "";
            _portCom.Write("\nKk6\r\nKk6\r");
            System.Threading.Thread.Sleep(Response_Time);
            infohex = _portCom.ReadExisting();
            // Only a reply of exactly 21 characters is parsed. A shorter reply, for example one
            // read only partly, or a longer one gets the timeout message.
            if (infohex.Length == 21)
            {
                // Characters 2 to 8. For example, "  0.125" parses to 0.125, because the default
                // parse allows leading spaces.
                infohex = infohex.Substring(2, 7);
                if (!decimal.TryParse(infohex, out netValue))
                {
                    msg = "未知数据！" + infohex;
                    return new Balance
                    {
                        IsSuccess = false,
                        Net = netValue,
                        NetStr = infohex,
                        Msg = msg,
                    };
                }
                return new Balance
                {
                    IsSuccess = true,
                    Net = netValue,
                    NetStr = infohex,
                    Msg = msg,
                };
            }
            msg = "超时,未取到数据！";
            return new Balance
            {
                IsSuccess = false,
                Net = netValue,
                NetStr = infohex,
                Msg = msg,
            };
        }
    }
}
