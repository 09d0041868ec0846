/*
 * Reads weight from a serial scale by sending a request frame and polling the reply, and sends
 * fixed frames for tare and zero. GetBalanceInfo calls ListenData, which resets the shared fields
 * success and valueStr, writes the request through SendData, then reads up to three times and
 * matches the buffered text against the frame patterns held in fields. GetBalanceInfo then copies
 * success and the raw text from those fields into the Balance, so ListenData must run first on
 * every read. The five-digit weight group of a matched frame is divided by 1000 to give Net.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO.Ports;

namespace MellaFen.BalanceFrom
{
    public class ACSSY : BalanceBaseNew
    {
        //打印格式数据头
        private static string startFlag = Convert.ToChar(0x02).ToString();
        //打印格式数据尾
        private static string endflag = Convert.ToChar(0x03).ToString();
        //打印格式数据中间
        private static string esc = Convert.ToChar(0x1b).ToString();
        //是否超出称的量程
        private static string overloadFlag = Convert.ToChar(0x5E).ToString();
        /// <summary>
        /// Matches a whole frame: start byte, "02", ESC, a one-digit flag, ESC, then groups of
        /// five, six and six digits separated by ESC, and the end byte. This pattern needs flag 0,
        /// and only a match on it makes ListenData set durableFlag.
        /// </summary>
        Regex checkRealValueReg = new Regex(startFlag + "02" + esc + "0" + esc + @"\d{5}" + esc + @"\d{6}" + esc + @"\d{6}" + endflag);//实时重量正则表达式
        /// <summary>
        /// Same frame with flag 1; a match here still yields a weight but leaves durableFlag false.
        /// </summary>
        Regex checkMutativeValueReg = new Regex(startFlag + "02" + esc + "1" + esc + @"\d{5}" + esc + @"\d{6}" + esc + @"\d{6}" + endflag);//实时重量正则表达式
        /// <summary>
        /// Cuts a matched frame down to its head, ending after the five-digit group, so
        /// getValueReg2 can only find that group.
        /// </summary>
        Regex getValueReg1 = new Regex(startFlag + "02" + esc + @"\d" + esc + @"\d{5}" + esc);//非原始数据
        /// <summary>
        /// On the head from getValueReg1, "02" and the one-digit flag are too short for five
        /// digits, so the first match is the weight group.
        /// </summary>
        Regex getValueReg2 = new Regex(@"\d{5}");//非原始数据
        /// <summary>
        /// Head whose five-character group is the letter u five times instead of digits; ListenData
        /// reports it as 欠载.
        /// </summary>
        Regex checkOweReg = new Regex(startFlag + "02" + esc + @"\d" + esc + "u{5}" + esc);//欠重检测
        /// <summary>
        /// Head whose five-character group is five ^ characters, the overloadFlag character;
        /// ListenData reports it as 过载.
        /// </summary>
        Regex checkOverloadReg = new Regex(startFlag + "02" + esc + @"\d" + esc + "\\^{5}" + esc);//过重检测

        /// <summary>
        /// Raw text gathered across the reads of one ListenData call; replaced by a new builder at
        /// each call and handed out as NetStr.
        /// </summary>
        private System.Text.StringBuilder valueStr = new System.Text.StringBuilder();
        private System.Text.RegularExpressions.Match _match;
        private string tempStr = string.Empty;
        private int num;
        /// <summary>
        /// Set by ListenData only when a weight parsed; GetBalanceInfo copies it into IsSuccess.
        /// </summary>
        private bool success = false;

        private string retmsgs = "";

        private bool isbusy = false;
        private decimal decValues = 0;
        private bool isgetdate = false;
        public override string GetName()
        {
            return "托利多ACS-SY(VIVA)";
        }
        /// <summary>
        /// Net is the parsed weight or 0, IsWD is true only for a flag-0 frame, and Msg is empty on
        /// success, otherwise the under- or over-load text or 未取到数据.
        /// </summary>
        public override Balance GetBalanceInfo()
        {
            decimal value = 0;
            string ret = "";
            bool durableFlag;
            ListenData(out value, out ret, out durableFlag);
            

            Balance balance = new Balance();
            balance.IsSuccess = success;
            balance.Net = value;
            balance.IsWD = durableFlag;
            balance.Msg = ret;
            balance.NetStr = valueStr.ToString();
            return balance;
        }

        string c = "";

        private void _portCom_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (isbusy)
            {
                return;
            }

            string a = _portCom.ReadExisting();
            byte[] endByte = new byte[]{ 0x03};
            if (a.Length >= 26 && a.IndexOf(Encoding.ASCII.GetString(endByte))>= 0)
            {
                string[] sts = a.Split(new string[] { Encoding.ASCII.GetString(endByte) }, StringSplitOptions.RemoveEmptyEntries);
                isbusy = true;
                string value = "";
                foreach (string s in sts)
                {
                    if (s.Length >=25 && s.StartsWith(Encoding.ASCII.GetString(new byte[] { 0x02 })) && s.Substring(4,1)=="0")
                    {
                        value = s.Substring(0, 11).Substring(6, 5).Trim();
                        break;
                    }
                }

                if (value == "uuuuu")
                {
                    decValues = 0;
                    isgetdate = true;
                    return;
                }
                else
                {
                    if (!decimal.TryParse(value, out decValues))
                    {
                        retmsgs = "未知数据！" + value;
                        return;
                    }
                    
                }
                decValues = decValues / 1000;
                isgetdate = true;
            }
            else
            {
                isbusy = true;
                retmsgs = "超时,未取到数据！";
            }
        }

        public void ListenData(out decimal value, out string ret, out bool durableFlag)
        {
            success = false;
            value = 0;
            ret = "未取到数据";
            // Three rounds of wait and read; if Response_Time were 200 ms, a call with no valid
            // reply would return after about 600 ms.
            num = 3;
            tempStr = string.Empty;
            // A fresh builder per call, so text from an earlier read cannot match in this one.
            valueStr = new System.Text.StringBuilder();
            // The request is written once; later rounds only read what has arrived since.
            SendData(new byte[] { 0x04, 0x02, 0x31, 0x30, 0x03 });
            durableFlag = false;
            do
            {
                System.Threading.Thread.Sleep(Response_Time);
                // Appends instead of replacing, so a frame split across two rounds can still match
                // whole in a later round.
                valueStr.Append(_portCom.ReadExisting());
                if (valueStr.Length > 0)
                {
                    tempStr = valueStr.ToString();
                    // The flag-0 frame is tried first; only when it is absent is the flag-1 frame
                    // tried, and only when both are absent are the under- and over-load heads
                    // checked. ret keeps that text if no weight parses in a later round.
                    if ((_match = checkRealValueReg.Match(tempStr)).Success)
                    {
                        durableFlag = true;
                    }
                    else if (!(_match = checkMutativeValueReg.Match(tempStr)).Success)
                    {
                        if (checkOweReg.IsMatch(tempStr))
                        {
                            ret = "欠载";
                        }
                        else if (checkOverloadReg.IsMatch(tempStr))
                        {
                            ret = "过载";
                        }
                    }

                    // _match now holds whichever full frame matched, or a failed match when
                    // neither did.
                    if (_match.Success)
                    {
                        tempStr = _match.Value;
                        if ((_match = getValueReg1.Match(_match.Value)).Success)
                        {
                            if ((_match = getValueReg2.Match(_match.Value)).Success)
                            {
                                tempStr = _match.Value;
                                if (decimal.TryParse(tempStr, out value))
                                {
                                    // Worked example: the group 01250 parses to 1250 and becomes
                                    // 1.250.
                                    value = value / 1000;
                                    ret = "";
                                    success = true;
                                    // Returns at the first parsed weight and skips any remaining
                                    // rounds.
                                    return;
                                }
                            }
                        }
                    }
                }
                num--;
            } while (num > 0);
        }

        /// <summary>
        /// Writes only when the port exists and is open, after setting DTR, RTS and a 5000 ms read
        /// timeout. Any exception in these steps is swallowed, so the caller gets no sign of a
        /// failed write and ListenData just finds no reply.
        /// </summary>
        public void SendData(byte[] bytes)
        {
            try
            {
                if (_portCom != null)
                {
                    if (_portCom.IsOpen)
                    {
                        _portCom.DtrEnable = true;
                        _portCom.RtsEnable = true;
                        _portCom.ReadTimeout = 5000;
                        _portCom.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 去皮
        /// </summary>
        /// <returns></returns>
        public override Status SetTare()
        {
            // Fixed tare frame, written straight to the port with no reply read; Success is
            // returned whatever the scale does.
            byte[] toStabilizeByte = new byte[] { 0x04, 0x02, 0x31, 0x32, 0x03 };
            _portCom.Write(toStabilizeByte, 0, toStabilizeByte.Length);
            return Status.Success;
        }
        /// <summary>
        /// 置零（重置净重）
        /// </summary>
        /// <returns></returns>
        public override Status SetZero()
        {
            // The zero frame differs from the tare frame only in its fourth byte; as with tare, no
            // reply is read.
            byte[] toStabilizeByte = new byte[] { 0x04, 0x02, 0x31, 0x31, 0x03 };
            _portCom.Write(toStabilizeByte, 0, toStabilizeByte.Length);
            return Status.Success;
        }
    }
}
