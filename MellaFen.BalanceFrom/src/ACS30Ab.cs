/*
 * Reads a weight that the scale sends unprompted; no request is written. A DataReceived handler
 * appends chunks to getvalue until it holds a "\n\r"-led frame, then parses the five characters
 * after the separator. It trims them and divides by 1000. GetBalanceInfo sleeps, subscribes, polls
 * the shared isgetdate flag for up to five seconds, and unsubscribes in finally. The Balance it
 * returns carries the handler's text in NetStr.
 */
using System;
using System.Text;

namespace MellaFen.BalanceFrom
{
    public class ACS30AB : BalanceBaseNew
    {
        private decimal decValues = 0m;

        private string retmsgs = "";

        private string getvalue = "";

        private bool isgetdate = false;

        private bool isbusy = false;

        public override string GetName()
        {
            return "ACS-30-Ab大华计价秤";
        }

        public override Balance GetBalanceInfo()
        {
            // The shared fields are reset so a reading left from a previous call is not reused.
            this.decValues = 0m;

            this.retmsgs = "";

            this.isgetdate = false;

            this.isbusy = false;

            this.getvalue = string.Empty;

            bool ret;
            decimal decValues = 0m;
            string msg = string.Empty;
            DateTime dates = DateTime.Now;

            // The wait comes before the handler is attached, and nothing is sent to the scale.
            System.Threading.Thread.Sleep(Response_Time);

            this._portCom.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(_portCom_DataReceived);
            try
            {
                DateTime start = DateTime.Now;
                // Busy-waits up to five seconds for the handler to set isgetdate.
                while ((DateTime.Now - start).TotalSeconds  < 5)
                {
                    if (this.isgetdate)
                    {
                        decValues = this.decValues;
                        ret = true;
                        // NetStr holds the trimmed five-character text that was parsed.
                        return new Balance() { Net = decValues, Msg = msg, IsSuccess = ret, NetStr = getvalue };
                    }
                }
                msg = this.retmsgs;
                ret = false;
                // On timeout NetStr holds whatever raw text built up, and Net is 0.
                return new Balance() { Net = decValues, Msg = msg, IsSuccess = ret, NetStr = getvalue };
            }
            finally
            {
                // Removal matches the earlier subscription because delegates for the same method
                // and target are equal.
                this._portCom.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(_portCom_DataReceived);
            }


        }


        void _portCom_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Once a reading is parsed, isbusy drops all later chunks until the next GetBalanceInfo.
            if (this.isbusy) return;
            this.getvalue += this._portCom.ReadExisting();


            //////.指示数据正常！
            Byte[] LF = new byte[] { 0x0A, 0x0D };//"\n\r"
            // The text gathered needs at least 22 characters and a "\n\r" separator followed by five
            // characters. Until it has them, the read ends with the timeout message.
            if (this.getvalue.Length >= 22 && this.getvalue.IndexOf(System.Text.Encoding.ASCII.GetString(LF)) >= 0
                && this.getvalue.IndexOf(System.Text.Encoding.ASCII.GetString(LF)) + 7 <= this.getvalue.Length)
            {
                // Trim removes padding, so "  850" becomes "850", which parses to 850 and then
                // 0.850.
                this.getvalue = this.getvalue.Substring(this.getvalue.IndexOf(System.Text.Encoding.ASCII.GetString(LF)) + 2, 5).Trim();
                if (!decimal.TryParse(this.getvalue, out this.decValues))
                {
                    this.retmsgs = "未知数据！" + this.getvalue;
                    this.isgetdate = false;
                    return;
                }

                // Dividing by 1000 gives the same scaling as the other models that use this frame
                // layout.
                this.decValues /= 1000;
                this.isgetdate = true;
                this.isbusy = true;
            }
            else
            {
                //超时，未取到数据！
                this.retmsgs = "超时,未取到数据！";
            }

        }



    }
}
