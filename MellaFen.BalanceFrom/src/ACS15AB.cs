/*
 * Reads a weight by writing the request byte 'P' and parsing the reply in a DataReceived handler.
 * The handler runs on the port's event thread and reports back through shared fields. It appends
 * each chunk to getvalue until "\n\r" is followed by five characters, then parses those five and
 * divides by 1000. GetBalanceInfo resets the fields, subscribes the handler and writes the
 * request. It then polls isgetdate for up to five seconds and unsubscribes in finally.
 */
using System;
using System.Text;

namespace MellaFen.BalanceFrom
{
    public class ACS15Ab : BalanceBaseNew
    {
        private decimal decValues = 0m;

        private string retmsgs=string.Empty;

        private string getvalue = string.Empty;

        private bool isgetdate = false;

        private bool isbusy = false;

        public override string GetName()
        {
            return "大华ACS-15A-b";
        }


        public override Balance GetBalanceInfo()
        {
            // The shared fields are cleared before subscribing, so a result left from an earlier
            // call cannot satisfy this one.
            this.decValues = 0m;

            this.retmsgs = string.Empty;

            this.isgetdate = false;

            this.isbusy = false;

            this.getvalue = string.Empty;

            bool ret;
            decimal decValues = 0m;
            string msg = string.Empty;
            string Result = string.Empty;
            DateTime dates = DateTime.Now;

            Byte[] fkSendData = new byte[] { (byte)'P' };
            // The handler is subscribed before the request is written, so the reply cannot arrive
            // unobserved.
            this._portCom.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(_portCom_DataReceived);

            try
            {
                this._portCom.Write(fkSendData, 0, fkSendData.Length);

                System.Threading.Thread.Sleep(Response_Time);

                DateTime start = DateTime.Now;
                // Busy-polls the flag the handler sets and returns as soon as a reading is parsed.
                // The limit is five seconds after the Response_Time sleep.
                while ((DateTime.Now - start).TotalSeconds < 5)
                {
                    if (this.isgetdate)
                    {
                        decValues = this.decValues;
                        ret = true;
                        return new Balance() { IsSuccess = ret, Net = decValues, Msg = msg };
                    }
                }
                // On timeout the message is the handler's last status text, and Net stays 0.
                msg = this.retmsgs;
                ret = false;
                return new Balance() { IsSuccess = ret, Net = decValues, Msg = msg, NetStr = Result };
            }
            finally
            {
                // Removing a new delegate for the same method and target removes the one added
                // earlier, because delegates compare equal by target and method.
                this._portCom.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(_portCom_DataReceived);
            }


        }


        void _portCom_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // After a reply is parsed, isbusy ignores further data until the next GetBalanceInfo
            // resets it.
            if (this.isbusy) return;
            this.getvalue += this._portCom.ReadExisting();

            Byte[] LF = new byte[] { 0x0A, 0x0D };//"\n\r"
            Int32 indexStart = this.getvalue.IndexOf(System.Text.Encoding.ASCII.GetString(LF));

            // Needs "\n\r" plus five characters after it, which is what indexStart+7 <= length
            // checks. Example: "\n\r01250" has index 0 and length 7, so it passes.
            if (this.getvalue.Length >= 7 && indexStart >= 0 &&  (indexStart + 7) <= this.getvalue.Length)
            {
                // getvalue is cut down to the five characters. If they fail to parse, later chunks
                // are appended to those five.
                this.getvalue = this.getvalue.Substring(indexStart + 2, 5);
                if (!decimal.TryParse(this.getvalue, out this.decValues))
                {
                    this.retmsgs = "未知数据！" + this.getvalue;
                    this.isgetdate = false;
                    return;
                }

                // Divides by 1000: "01250" becomes 1250 and then 1.250.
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
