using System;
using System.IO.Ports;
using MellaFen.BalanceFrom;
using System.Threading;
using System.Media;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// Same polling and commands as OS2CX, but F and U return straight away, and S does when its weight parses.
    /// </summary>
    public class OS2X : BalanceBaseNew
    {
        public override string GetName()
        {
            return "顶尖(OS2X)";
        }
        /// <summary>
        /// 皮重
        /// </summary>
        public override Status SetTare()
        {
            byte[] InfoHex ={ 0x3C, 0x54, 0x4B, 0x3E, 0x09 };
            _portCom.Write(InfoHex, 0, 5);
            return Status.Success;
        }
        public override Balance GetBalanceInfo()
        {
            decimal netValue = 0.0M;
            string msg = string.Empty;
            string hexValue = string.Empty;
            DateTime dNow = DateTime.Now;
            byte[] InfoNetHex ={ 0x11 };
            _portCom.Write(InfoNetHex, 0, 1);
            _portCom.DtrEnable = true;
            System.Threading.Thread.Sleep(Response_Time);
            hexValue = _portCom.ReadExisting();
            if (hexValue.Length > 14)
            {
                // Of the eight characters, the first is the state letter. The weight is parsed
                // from index 2 onward.
                hexValue = hexValue.Substring(2, 8);
                bool b1 =  decimal.TryParse(hexValue.Substring(2), out netValue);
                string s1 = hexValue.Substring(0, 1);
                // F and U return here, before the parse check below; S returns here only when the
                // weight parses. F adds an overflow message, and only S sets IsWD.
                if (s1 == "F")
                {
                   
                    msg = "重量溢出！" + hexValue;
                    return new Balance
                    {
                        IsSuccess = true,
                        Net = netValue,
                        NetStr = hexValue,
                        Msg = msg,
                        IsWD = false,
                    };
                    
                }

                if (s1 == "S" && b1)
                {
                    return new Balance
                    {
                        IsSuccess = true,
                        Net = netValue,
                        NetStr = hexValue,
                        Msg = msg,
                        IsWD = true,
                    };
                }
                if (s1 == "U")
                {
                    return new Balance
                    {
                        IsSuccess = true,
                        Net = netValue,
                        NetStr = hexValue,
                        Msg = msg,
                        IsWD = false,
                    };
                }
                // Reached for other state letters, or S with an unparsed weight. It fails when the weight does not parse;
                // otherwise it succeeds with IsWD true.
                if (!b1)
                {
                    msg = "未知数据！" + hexValue;
                    return new Balance
                    {
                        Net = netValue,
                        NetStr = hexValue,
                        Msg = msg,
                        IsWD = false,
                    };
                }
                return new Balance
                {
                    IsSuccess = true,
                    Net = netValue,
                    NetStr = hexValue,
                    Msg = msg,
                    IsWD = true,
                };
            }
            // The timeout result leaves IsSuccess unset. NetStr carries whatever raw text arrived.
            msg = "超时,未取到数据！";
            return new Balance
            {
                Net = netValue,
                NetStr = hexValue,
                Msg = msg,
                IsWD = false,
            };
        }
        /// <summary>
        /// 置零
        /// </summary>
        public override Status SetZero()
        {
            // Returns Success without reading any reply.
            byte[] InfoHex ={ 0x3C, 0x5A, 0x4b, 0x3E, 0x09 };
            _portCom.Write(InfoHex, 0, 5);
            return Status.Success;
        }
    }
}
