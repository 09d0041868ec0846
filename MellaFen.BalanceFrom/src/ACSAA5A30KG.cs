/*
 * Requests a weight by writing one byte and parses the reply in a DataReceived handler. The
 * handler is stored in a field so the same delegate is added and removed. The handler sleeps
 * Response_Time, reads the port once, and takes five characters from index 3 with no scaling.
 * GetBalanceInfo polls the shared isgetdate flag for up to five seconds. IsWD is always false
 * here.
 */
using System;

namespace MellaFen.BalanceFrom
{
    public class ACSAa5a30KG : BalanceBaseNew
    {

        private decimal decValues = 0m;

        private string retmsgs = "";

        private bool isgetdate = false;

        private bool isbusy = false;

        private byte[] outbyte = new byte[] { 0x50 };

        /// <summary>
        /// One delegate instance is kept, so the subscription and the removal in finally refer to
        /// the same handler.
        /// </summary>
        private System.IO.Ports.SerialDataReceivedEventHandler _dataReceivedHandler;

        public ACSAa5a30KG()
        {
            _dataReceivedHandler = new System.IO.Ports.SerialDataReceivedEventHandler(this._portCom_DataReceived);
        }

        public override string GetName()
        {
            return "ACS-Aa-5a/大华30公斤计价秤";
        }

        public override Balance GetBalanceInfo()
        {
            this.decValues = 0m;

            this.retmsgs = "";

            this.isgetdate = false;

            this.isbusy = false;

            bool ret = false;
            decimal decValues = 0m;
            string msg = "";
            bool IsWeightStable = false;

            // Subscribing before the write means the reply's arrival raises the handler.
            this._portCom.DataReceived += this._dataReceivedHandler;
            // Sends the single request byte; this is the same byte as 'P' in the other models.
            this._portCom.Write(outbyte, 0, 1);

            try
            {
                DateTime start = DateTime.Now;
                // Busy-waits up to five seconds for the handler to set isgetdate.
                while ((DateTime.Now - start).TotalSeconds < 5)
                {
                    if (this.isgetdate)
                    {
                        decValues = this.decValues;
                        ret = true;
                        return new Balance { Net = decValues, Msg = msg, IsSuccess = ret, NetStr = string.Empty, IsWD = IsWeightStable };
                    }
                }
                msg = this.retmsgs;
                ret = false;
                return new Balance { Net = decValues, Msg = msg, IsSuccess = ret, NetStr = string.Empty, IsWD = IsWeightStable };
            }
            finally
            {
                this._portCom.DataReceived -= this._dataReceivedHandler;
            }
        }

        void _portCom_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (this.isbusy) return;
            
            // Sleeping inside the handler lets more of the reply arrive before the single read.
            System.Threading.Thread.Sleep(BalanceBaseNew.Response_Time);
            // A closed port gives an empty string, which falls to the short-read path.
            string getvalue = this._portCom.IsOpen ? this._portCom.ReadExisting() : "";

            //////.指示数据正常！
            if (getvalue.Length >= 11)
            {
                // A chunk of at least 11 characters has five characters taken from index 3, and
                // the value is used as parsed. For example, "1.250" gives 1.250.
                getvalue = getvalue.Substring(3, 5);
                if (!decimal.TryParse(getvalue, out this.decValues))
                {
                    this.retmsgs = "未知数据！" + getvalue;
                    this.isgetdate = false;
                    return;
                }
                this.isgetdate = true;
                return;
            }
            // A chunk under 11 characters sets isbusy, so every later chunk in this call is
            // ignored. GetBalanceInfo then waits out its five seconds and returns this timeout
            // text.
            this.isbusy = true;//超时，未取到数据！
            this.retmsgs = "超时,未取到数据！";
            

        }
    }
}
