using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Receipt printer settings. The command strings (Init, BigFont, Cut, Charset, OpenCashBox) are
    /// passed through as text; this class does not check or convert them.
    /// </summary>
    public class BillPrinter
    {
        /// <summary>
        /// Not serialized, so a local printer record keeps its own Id, and it is zero after a round
        /// trip through JSON.
        /// </summary>
        [JsonIgnore]
        public long Id { get; set; }
        /// <summary>
        /// 生产厂商
        /// </summary>
        public string Factory { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///型号
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// 波特率 USB打印机存 0
        /// </summary>
        public int BaudratePort { get; set; }
        /// <summary>
        /// 校验方式
        /// </summary>
        public string Parity { get; set; }
        /// <summary>
        ///数据位
        /// </summary>
        public byte Databit { get; set; }
        /// <summary>
        /// 停止位
        /// </summary>
        public byte Stopbit { get; set; }
        /// <summary>
        ///指令序列S1
        /// </summary>
        public string Init { get; set; }
        /// <summary>
        /// 指令序列s2
        /// </summary>
        public string BigFont { get; set; }
        /// <summary>
        /// 指令序列s7
        /// </summary>
        public string IsDoubleWidth { get; set; }
        /// <summary>
        /// 指令序列s8
        /// </summary>
        public string NormalFont { get; set; }
        /// <summary>
        /// 指令序列s3
        /// </summary>
        public string Cut { get; set; }
        /// <summary>
        /// 打印宽度(字符) 24 打印票据
        /// </summary>
        public int CharsWith { get; set; }
        /// <summary>
        ///指令序列s4
        /// </summary>
        public string Charset { get; set; }
        /// <summary>
        /// 附加空白行
        /// </summary>
        public int SpaceLine { get; set; }
        /// <summary>
        /// 连续打印时间间隔 (ms)
        /// </summary>
        public int PrintDelay { get; set; }
        /// <summary>
        /// 打印票据前打开钱箱的指令  1B 70 00 3F F0
        /// </summary>
        public string OpenCashBox { get; set; }
        /// <summary>
        /// USB ProductID
        /// </summary>
        public string ProductID { get; set; }
        /// <summary>
        ///USB VendorID
        /// </summary>
        public string VendorID { get; set; }

    }
}
