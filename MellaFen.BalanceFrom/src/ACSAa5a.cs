/*
 * Requests a weight with the byte 'P' and parses the reply in a DataReceived handler that appends
 * chunks to getvalue. Once the text contains "\n\r" with at least five characters after it, the
 * handler parses those five. It divides them by 1000 and sets isgetdate and isbusy. GetBalanceInfo
 * resets the shared fields, subscribes, writes, sleeps and then polls isgetdate for up to five
 * seconds. It unsubscribes in finally.
 */
using System;
using System.Text;

namespace MellaFen.BalanceFrom
{
    public class ACSAa5a : BalanceBaseNew
    {

        private decimal decValues = 0m;

        private string retmsgs = "";

        private string getvalue = string.Empty;

        private bool isgetdate = false;

        private bool isbusy = false;


        public override string GetName()
        {
            return "ACS-Aa-5a(应答式通迅协议)/大华15公斤计价秤";
        }

        public override Balance GetBalanceInfo()
        {
            // The shared fields are cleared so results from an earlier call cannot leak into this
            // one.
            this.decValues = 0m;

            this.retmsgs = "";

            this.isgetdate = false;

            this.isbusy = false;

            this.getvalue = string.Empty;

            bool ret = false;
            decimal decValues = 0m;
            string msg = string.Empty;
            DateTime dates = DateTime.Now;

            // The handler is attached before the request is written.
            this._portCom.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(_portCom_DataReceived);

            Byte[] fkSendData = new byte[] { (byte)'P' };
            // Sends the single request byte to the scale.
            this._portCom.Write(fkSendData, 0, fkSendData.Length);

            // The wait comes before polling, so the five-second window starts after it.
            System.Threading.Thread.Sleep(Response_Time);

           
            try
            {
                DateTime start = DateTime.Now;
                // Busy-polls the flag the handler sets and returns on the first parsed reading.
                while ((DateTime.Now - start).TotalSeconds < 5)
                {
                    if (this.isgetdate)
                    {
                        decValues = this.decValues;
                        ret = true;
                        // NetStr carries the five-character text that was parsed.
                        return new Balance { Net = decValues, Msg = msg, IsSuccess = ret, NetStr = getvalue };
                    }
                }
                msg = this.retmsgs;
                ret = false;
                // On timeout the message is the handler's last status text, and NetStr holds
                // whatever raw text built up.
                return new Balance { Net = decValues, Msg = msg, IsSuccess = ret, NetStr = getvalue };
            }
            finally
            {
                // A new delegate for the same method and target removes the earlier subscription.
                this._portCom.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(_portCom_DataReceived);
            }
     


        }


        void _portCom_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Once a reply has been parsed, later chunks are ignored until GetBalanceInfo resets
            // isbusy.
            if (this.isbusy) return;
            this.getvalue += this._portCom.ReadExisting();

            Byte[] LF = new byte[] { 0x0A, 0x0D };//"\n\r"
            // The text gathered must be at least 7 characters and contain the separator "\n\r".
            // Until it does, the read ends with the timeout message.
            if (this.getvalue.Length >= 7 && this.getvalue.IndexOf(System.Text.Encoding.ASCII.GetString(LF)) >= 0 && this.getvalue.IndexOf(System.Text.Encoding.ASCII.GetString(LF)) <= (this.getvalue.Length -7))
            {
                // Takes the five characters after the separator: "\n\r01250" gives "01250".
                this.getvalue = this.getvalue.Substring(this.getvalue.IndexOf(System.Text.Encoding.ASCII.GetString(LF)) + 2, 5);
                if (!decimal.TryParse(this.getvalue, out this.decValues))
                {
                    this.retmsgs = "未知数据！" + this.getvalue;
                    this.isgetdate = false;
                    return;
                }
                // 1250 divided by 1000 gives 1.250. isbusy then stops further chunks from changing
                // the result.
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
