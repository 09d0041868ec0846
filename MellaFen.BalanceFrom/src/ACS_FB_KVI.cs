/*
 * Polls a serial scale with a two-byte request, waits Response_Time, and parses the newest
 * complete frame in the buffered text into a Balance, setting the message from the frame's status
 * and sign characters.
 */
using MellaFen.Common;
using System;
using System.Text.RegularExpressions;
using System.Threading;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 顶豪电子称(顶豪通讯秤是目前进口超市主流称之一。在RS485接口或232接口接顶豪秤，使用5112协议，连续输出数据方式，波特率9600，8数据位，1停止位，N奇偶校验。)
    /// </summary>
    public class ACS_FB_KVI : BalanceBaseNew
    {
        /// <summary>
        /// 20121103添加
        /// </summary>
        /// <returns></returns>
        public override string GetName()
        {
            return "顶豪-DH15B通讯秤";
        }
        /// <summary>
        /// A frame is the bytes 0x01 and 0x02, any eleven characters, then 0x03 and 0x04, fifteen
        /// characters in all.
        /// </summary>
        Regex reg3Value = new Regex(Convert.ToChar(0x01).ToString() + Convert.ToChar(0x02) + ".{11}" + Convert.ToChar(0x03) + Convert.ToChar(0x04));
        /// <summary>
        /// 获取当前重量
        /// </summary>
        /// <returns></returns>
        public override Balance GetBalanceInfo()
        {
            bool success = true;
            decimal values = 0;
            string Msg = string.Empty;
            byte[] outbyte = new byte[] { 0x05, 0x11 };
            _portCom.Write(outbyte, 0, outbyte.Length);
            System.Threading.Thread.Sleep(Response_Time);
            string tempStr = _portCom.ReadExisting();
            MatchCollection strCollection = reg3Value.Matches(tempStr);
            if (strCollection.Count > 0)
            {
                // Taking the last match uses the newest frame when several replies have built up
                // in the buffer.
                string str = strCollection[strCollection.Count - 1].Value;
                //1-0.00000kg
                if (str[3] == '-')//如果负数
                {
                    Msg = "欠载";
                    success = false;
                }
                // S only changes the message; a negative frame stays unsuccessful even when its
                // status is S, and F marks overload.
                if (str[2] == 'S')
                {
                    Msg = "重量稳定";
                }
                else if (str[2] == 'F')
                {
                    Msg = "过载";
                    success = false;
                }
                // Six characters from index 4 are parsed as the weight; NetStr carries all of the
                // raw text, not just this frame.
                str = str.Substring(4, 6);
                if (!decimal.TryParse(str, out values))
                {
                    Msg = "未取到数据";
                    success = false;
                }
                return new Balance { IsSuccess = success, Net = values, Msg = Msg, NetStr = tempStr };
            }
            else
            {
                Msg = "未取到数据";
                success = false;
                return new Balance { IsSuccess = success, Net = values, Msg = Msg, NetStr = tempStr };
            }
        }
    }
}
