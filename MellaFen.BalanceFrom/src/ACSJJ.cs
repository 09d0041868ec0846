/*
 * Talks to the scale in request/response form. GetBalanceInfo writes the byte 'W', sleeps, and
 * reads once. It parses part of the reply only if a carriage return appears after its first
 * character. A short reply is taken as zero weight. SetTare writes a fixed tare command.
 */
using System;
using System.IO.Ports;

namespace MellaFen.BalanceFrom
{
    public class ACSJJ : BalanceBaseNew
    {
        /// <summary>
        /// 秤型号名称
        /// </summary>
        public override string GetName()
        {
            return "托利多ACS-JJ(VIVA)";
        }


        /// <summary>
        /// 清皮 
        /// </summary>
        /// <returns></returns>
        public override Status SetTare()
        {
            // Writes the fixed tare command and returns Success without reading any reply, so
            // Success only means the write returned.
            byte[] setTare = { 0x3c, 0x54, 0x4b, 0x3e, 0x09 };
            this._portCom.Write(setTare, 0, setTare.Length);
            return Status.Success;
        }

        /// <summary>
        /// 监听数据
        /// </summary>
        public override Balance GetBalanceInfo()
        {
            bool ret;
            decimal decValues = 0m;
            string msg = string.Empty;
            string Result = string.Empty;
            byte[] getWeigth = { 0x57 };
            this._portCom.Write(getWeigth, 0, getWeigth.Length);
            // DTR is raised after the request has been written.
            this._portCom.DtrEnable = true;
            System.Threading.Thread.Sleep(Response_Time);
            Result = this._portCom.ReadExisting();
            // A reply under 8 characters with '\r' past index 0 counts as zero: Net is 0, NetStr
            // is "0.00", and the result is a success.
            if (Result.Length < 8 && Result.IndexOf('\r') > 0)
            {
                Result = "0.00";
                ret = true;
                return new Balance
                {
                    IsSuccess = ret,
                    Msg = msg,
                    Net = decValues,
                    NetStr = Result
                };
            }
            if (Result.Length >= 8 && Result.IndexOf('\r') > 0)
            {
                // Keeps characters 1 to 6 and parses that text from index 2. Example: "S001.25\r"
                // gives "001.25", then "1.25", which parses to 1.25.
                Result = Result.Substring(1, 6);
                if (!decimal.TryParse(Result.Substring(2), out decValues))
                {
                    msg = "未知数据！" + Result;
                    ret = false;
                    return new Balance
                    {
                        IsSuccess = ret,
                        Msg = msg,
                        Net = decValues,
                        NetStr = Result
                    };
                }
                ret = true;
                return new Balance
                {
                    IsSuccess = ret,
                    Msg = msg,
                    Net = decValues,
                    NetStr = Result
                };
            }
            // Reached when there is no '\r' after the first character. A '\r' at index 0 does not
            // count.
            msg = "超时,未取到数据！";
            ret = false;
            return new Balance
            {
                IsSuccess = ret,
                Msg = msg,
                Net = decValues,
                NetStr = Result
            };
        }
    }
}
