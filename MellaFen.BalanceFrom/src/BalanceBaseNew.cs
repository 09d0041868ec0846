using System;
using System.IO.Ports;
using MellaFen.Common;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// Base of every scale driver. Open holds the serial port in _portCom; drivers that talk through
    /// a maker's library override Open and Close.
    /// </summary>
    public abstract class BalanceBaseNew
    {
        protected SerialPort _portCom;

        /// <summary>
        /// Milliseconds a driver waits for the scale's answer.
        /// </summary>
        public static int Response_Time = 200;

        /// <summary>
        /// Whether a library-held port is open (RONGTA keeps its state here).
        /// </summary>
        public static bool IsOpenCom = false;

        public int BaudRate { get; set; }

        public virtual bool Open(string printerPort, int BaudRate, char cParity, byte ByteSize, byte StopBits1)
        {
            try
            {
                this.Close();
                this.BaudRate = BaudRate;
                Parity parity = Parity.None;
                switch (char.ToUpper(cParity))
                {
                    case 'O': parity = Parity.Odd; break;
                    case 'E': parity = Parity.Even; break;
                    case 'M': parity = Parity.Mark; break;
                    case 'S': parity = Parity.Space; break;
                }
                _portCom = new SerialPort(printerPort, BaudRate, parity, ByteSize, (StopBits)StopBits1);
                // Drivers that block in Read or ReadLine give up on a silent scale after this.
                _portCom.ReadTimeout = 1000;
                _portCom.Open();
                MonoSerialPort.Adapt(_portCom);
                return true;
            }
            catch (Exception ex)
            {
                GLog.ExcuteWrite(GetName(), "串口打开失败" + ex.Message);
                return false;
            }
        }

        public virtual void Close()
        {
            if (_portCom != null && _portCom.IsOpen)
            {
                _portCom.Close();
            }
        }

        public abstract Balance GetBalanceInfo();

        public abstract string GetName();

        /// <summary>
        /// 去皮
        /// </summary>
        public virtual Status SetTare()
        {
            return Status.None;
        }

        /// <summary>
        /// 置零
        /// </summary>
        public virtual Status SetZero()
        {
            return Status.None;
        }

        /// <summary>
        /// 清除皮重
        /// </summary>
        public virtual Status ClearTare()
        {
            return Status.None;
        }

        /// <summary>
        /// The maker's file this model needs, if any.
        /// </summary>
        public virtual DownloadBalanceFile DownloadInfo()
        {
            return null;
        }
    }
}
