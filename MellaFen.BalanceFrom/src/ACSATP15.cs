/*
 * Reads once after Response_Time and parses the newest frame in the chunk without sending a
 * request. Frames are "ST <digits>kg" or "US <digits>kg". ST frames are preferred and set IsWD; US
 * frames are used only when no ST frame exists. The integer is divided by 1000. A '-' anywhere in
 * the chunk reports underload.
 */
using System.Text.RegularExpressions;

namespace MellaFen.BalanceFrom
{
    public class ACSATP15 : BalanceBaseNew
    {

        /// <summary>
        /// Matches "ST", optional whitespace, digits and "kg", such as "ST 01250kg".
        /// </summary>
        Regex regRealValue = new Regex(@"ST\s*\d+kg");

        /// <summary>
        /// The same layout with "US". A reading from these frames is returned with IsWD false.
        /// </summary>
        Regex regMutativeValue = new Regex(@"US\s*\d+kg");

        Regex regValue = new Regex(@"\d+");

        Regex regOwe = new Regex(@"-");

        public override string GetName()
        {
            return "台衡ACS-ATP-15";
        }


        public override Balance GetBalanceInfo()
        {
            var balance = new Balance();
            decimal decValues = 0m;
            string msg = string.Empty;
            bool ret = false;
            bool mark = false;
            // Waits, then reads whatever has arrived; there is no accumulation across calls.
            System.Threading.Thread.Sleep(Response_Time);
            string reveiveData = this._portCom.ReadExisting();
            if (!string.IsNullOrEmpty(reveiveData))
            {
                // A '-' anywhere wins over any frames: ret is false and Net is 0.
                if (regOwe.IsMatch(reveiveData))
                {
                    msg = "欠载";
                    ret = false;
                }
                else
                {
                    var matchCollection = regRealValue.Matches(reveiveData);
                    if (matchCollection != null && matchCollection.Count > 0)
                    {
                        // The last ST frame is the newest one. Its digits "01250" give 1250, which
                        // becomes 1.25.
                        var _match = regValue.Match(matchCollection[matchCollection.Count - 1].Value);
                        if (_match.Success && decimal.TryParse(_match.Value, out decValues))
                        {
                            decValues /= 1000.00m;
                            mark = true;
                            ret = true;
                        }
                    }
                    else
                    {
                        // US frames are used only when the chunk has no ST frame at all.
                        matchCollection = regMutativeValue.Matches(reveiveData);
                        if (matchCollection != null && matchCollection.Count > 0)
                        {
                            var _match = regValue.Match(matchCollection[matchCollection.Count - 1].Value);
                            // If the digits fail to parse, ret stays false and msg stays empty.
                            if (_match.Success && decimal.TryParse(_match.Value, out decValues))
                            {
                                decValues /= 1000.00m;
                                mark = false;
                                ret = true;
                            }
                        }
                        else
                        {
                            // Neither frame type is present, so the unknown-data message is set.
                            mark = false;
                            ret = false;
                            msg = "未知数据";
                        }
                    }
                }
            }
            else
            {
                ret = false;
                msg = "未取到数据";
            }
            balance.Net = decValues;
            balance.IsSuccess = ret;
            balance.IsWD = mark;
            balance.Msg = msg;
            return balance;
        }
    }
}
