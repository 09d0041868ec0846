/*
 * Reads a scale that sends text records without being asked. ListenData waits 100 ms, takes
 * whatever has arrived, and takes the weight from the last stable ST,GS record, or failing that
 * from the last US,GS record. GetBalanceInfo copies its out values into a Balance, along with the
 * success and getvalue fields that ListenData leaves on the instance. Those fields carry state
 * between the two methods.
 */
using System.IO.Ports;
using MellaFen.BalanceFrom;
using System.Text.RegularExpressions;
using System.Threading;

namespace MellaFen.BalanceFrom
{
    public class JSCAHW15D : BalanceBaseNew
    {
        private Regex regRealValue = new Regex(@"ST,GS,\s*\d+.\d+,");
        private Regex regMutativeValue = new Regex(@"US,GS,\s*\d+.\d+,");
        private Regex regValue = new Regex(@"\d+.\d+");
        /// <summary>
        /// If any of %, tj or hj appears anywhere in the buffer, the whole read is rejected.
        /// </summary>
        private Regex regGJ_Per_TJData = new Regex("%|tj|hj");
        private Regex regOwe = new Regex("-");
       /// <summary>
       /// The raw buffer from the last read, which is returned as NetStr.
       /// </summary>
       private string getvalue = string.Empty;
        /// <summary>
        /// Set only by ListenData and read by GetBalanceInfo right after the call.
        /// </summary>
        private bool success;
        public override string GetName()
        {
            return "台衡JSC-AHW-15-D";
        }
        private void ListenData(out decimal decValue, out string retmsg, out bool durableFlag)
        {
            durableFlag = false;
            success = false;
            decValue = 0.0M;
            retmsg = "";
            System.Threading.Thread.Sleep(100);
            getvalue = _portCom.ReadExisting();
            if (string.IsNullOrEmpty(getvalue))
            {
                retmsg = "未取到数据";
                return;
            }
            if (regGJ_Per_TJData.IsMatch(getvalue))
            {
                retmsg = "未知数据！";
                return;
            }
            // This check runs before the value search, so a single minus anywhere in the buffer
            // fails the read.
            if (regOwe.IsMatch(getvalue))
            {
                retmsg = "负载";
                return;
            }
            string str = string.Empty;
            MatchCollection mcs = regRealValue.Matches(getvalue);
            if (mcs != null && mcs.Count > 0)
            {
                // The last match is the newest record in the buffer, and only a stable record sets
                // durableFlag.
                str = mcs[mcs.Count - 1].Value;
                durableFlag = true;
            }
            else
            {
                MatchCollection mcmt = regMutativeValue.Matches(getvalue);
                if (mcmt != null && mcmt.Count > 0)
                {
                    str = mcmt[mcmt.Count - 1].Value;
                }
            }
            if (!string.IsNullOrEmpty(str))
            {

                // For example, "ST,GS,  12.345," yields "12.345" and then 12.345.
                Match mValue = regValue.Match(str);
                if (mValue.Success && decimal.TryParse(mValue.Value, out decValue))
                {
                    success = true;
                    return;
                }
            }
            // Reached when no record matched or the number did not parse.
            durableFlag = false;
            retmsg = "未知数据！";
        }
        public override Balance GetBalanceInfo()
        {
            bool complete = true;
            decimal decValue;
            string msg;
            ListenData(out decValue, out msg, out complete);
            return new Balance
            {
                IsSuccess = success,
                IsWD = complete,
                Net = decValue,
                NetStr = getvalue,
                Msg = msg,
            };
        }
    }
}
