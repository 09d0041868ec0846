/*
 * Turns the text a weighing indicator streams over the serial port into a weight and a steadiness
 * flag. Each ListenData call reads whatever has arrived and adds it to a rolling text buffer. It
 * takes the newest "wn/ww/wt<number>kg|lb" frame and writes its value into one slot of a
 * three-slot ring. The reading counts as steady only when all three slots hold the same real
 * value. A '-' in the chunk, an empty read or an exception clears both the ring and the buffer.
 * GetBalanceInfo wraps ListenData: the steadiness flag becomes IsSuccess and the raw chunk becomes
 * NetStr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace MellaFen.BalanceFrom
{
    public class A27E : BalanceBaseNew
    {
        /// <summary>
        /// Matches wn, ww or wt, then digits, any single character, more digits, then kg or lb. For
        /// example, it matches "wn0012.50kg".
        /// </summary>
        Regex regValue = new Regex(@"(wn|ww|wt)\d+.\d+(kg|lb)");

        /// <summary>
        /// Pulls the number out of a regValue match: applied to "wn0012.50kg" it yields "0012.50",
        /// which parses to 12.50.
        /// </summary>
        Regex regGetValue = new Regex(@"\d+.\d+");

        Regex regOwe = new Regex(@"-");

        Match _match;

        StringBuilder reveiveDataCache;

        /// <summary>
        /// Limit on the buffered text. When an append pushes the buffer past this, older text is
        /// dropped from the front.
        /// </summary>
        private int Length = 36;

        private string reveiveData;

        /// <summary>
        /// Size of the reading ring. It is static because the valueArray field initializer cannot
        /// use an instance field.
        /// </summary>
        static int num = 3;

        private string tempStr;

        private int intex;

        private int currentIntex;

        /// <summary>
        /// Last readings, one per call. decimal.MinValue marks an empty slot, and an empty slot
        /// never counts as steady.
        /// </summary>
        private decimal[] valueArray = new decimal[num];

        private int clearNum = 0;

        private bool success;

        public A27E()
        {
            reveiveDataCache = new StringBuilder();

            // Every slot starts empty, so the first two calls can never report a steady reading.
            for (int i = 0; i < valueArray.Length; i++)
            {
                valueArray[i] = decimal.MinValue;
            }
        }

        public void ListenData(out decimal value, out string ret, out bool durableFlag)
        {
            try
            {
                value = 0m;

                ret = "未知数据";

                durableFlag = false;

                success = false;

                reveiveData = string.Empty;

                // Steps round the ring: with num at 3, successive calls use slots 0, 1, 2, 0 and
                // so on. The current slot is emptied first, so a call that parses nothing breaks
                // steadiness.
                intex %= num;

                currentIntex = intex;

                intex++;

                valueArray[currentIntex] = decimal.MinValue;

                // The wait gives the indicator time to send before ReadExisting takes whatever has
                // arrived.
                System.Threading.Thread.Sleep(Response_Time);

                reveiveData = this._portCom.ReadExisting();

                if (!string.IsNullOrEmpty(reveiveData))
                {

                    // A '-' anywhere in the chunk discards all history and sets the underload
                    // message. value stays 0.
                    if (regOwe.IsMatch(reveiveData))
                    {
                        for (int i = 0; i < valueArray.Length; i++)
                        {
                            valueArray[i] = decimal.MinValue;
                        }

                        if (reveiveDataCache.Length > 0)
                        {
                            reveiveDataCache = new System.Text.StringBuilder();
                        }
                        ret = "欠载";
                    }
                    else
                    {
                        // The buffer length before the append is the amount of old text that can
                        // be trimmed.
                        clearNum = reveiveDataCache.Length;

                        reveiveDataCache.Append(reveiveData);

                        // Trims the smaller of the old length and the new chunk's length from the
                        // front. Example: with 30 buffered and 10 arriving, the buffer reaches 40,
                        // which is over 36, so min(30,10)=10 characters are removed and 30 are
                        // left.
                        if (reveiveDataCache.Length > Length && clearNum > 0)
                        {
                            clearNum = clearNum < reveiveData.Length ? clearNum : reveiveData.Length;

                            reveiveDataCache.Remove(0, clearNum);
                        }

                        tempStr = reveiveDataCache.ToString();

                        var matchCollection = regValue.Matches(tempStr);

                        if (matchCollection != null && matchCollection.Count > 0)
                        {
                            // The last match is the newest frame in the buffer.
                            _match = regGetValue.Match(matchCollection[matchCollection.Count - 1].Value);

                            if (_match.Success && decimal.TryParse(_match.Value, out value))
                            {
                                valueArray[currentIntex] = value;

                                success = true;

                                ret = "";

                                // Steady means slot 0 is filled and every other slot equals it.
                                // {12.50,12.50,12.50} gives true; {12.50,MinValue,12.50} stops at
                                // i=1 with false.
                                for (int i = 1; i < valueArray.Length; i++)
                                {
                                    if (valueArray[0] == decimal.MinValue || valueArray[0] != valueArray[i])
                                    {
                                        durableFlag = false;
                                        break;
                                    }
                                    else
                                    {
                                        durableFlag = true;
                                    }
                                }
                            }

                            // Drops everything up to the end of the newest frame, so the next call
                            // only sees later text. This runs even if the number failed to parse.
                            reveiveDataCache.Remove(0, tempStr.LastIndexOf(matchCollection[matchCollection.Count - 1].Value) + matchCollection[matchCollection.Count - 1].Value.Length);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < valueArray.Length; i++)
                    {
                        valueArray[i] = decimal.MinValue;
                    }

                    if (reveiveDataCache.Length > 0)
                    {
                        reveiveDataCache = new System.Text.StringBuilder();
                    }

                    ret = "未取到数据";
                }
            }
            catch (Exception ex)
            {
                for (int i = 0; i < valueArray.Length; i++)
                {
                    valueArray[i] = decimal.MinValue;
                }

                if (reveiveDataCache.Length > 0)
                {
                    reveiveDataCache = new System.Text.StringBuilder();
                }
                ret = "取重异常";

                // The ring and buffer are reset before the exception goes back to the caller.
                throw ex;
            }
        }

        public override string GetName()
        {
            return "首衡XK3190-A27+E";
        }

        /// <summary>
        /// IsSuccess carries the steadiness flag, not just whether parsing worked. A single good
        /// reading that differs from earlier ones returns IsSuccess false with its Net value.
        /// </summary>
        public override Balance GetBalanceInfo()
        {
            decimal decValues;
            string msg;
            bool ret;
            ListenData(out decValues, out msg, out ret);
            return new Balance
                       {
                           IsSuccess = ret,
                           Msg = msg,
                           Net = decValues,
                           NetStr=this.reveiveData
                       };
        }

    }
}
