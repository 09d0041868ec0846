namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// How the printer is connected; zero means no printer.
    /// </summary>
    public enum PrinterType : int
    {
        /// <summary>
        /// 无打印机
        /// </summary>
        NONE = 0x00,

        /// <summary>
        /// 远程TCP/IP打印机
        /// </summary>
        TCP = 0x01,

        /// <summary>
        /// 蓝牙打印机
        /// </summary>
        BLUETOOTH = 0x02,

        /// <summary>
        /// 本地串口打印机
        /// </summary>
        COM = 0x03,

        /// <summary>
        /// 本地并口打印机
        /// </summary>
        LPT = 0x04,

        /// <summary>
        /// win唤起打印机
        /// </summary>
        WIN = 0x05,

        /// <summary>
        /// USB打印机
        /// </summary>
        USB = 0x06,

        /// <summary>
        /// PC秤打印机
        /// </summary>
        PCScale = 0x07
    }
}
