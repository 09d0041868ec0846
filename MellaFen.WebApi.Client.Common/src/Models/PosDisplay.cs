using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Customer display settings. SoundFunc and the SoundCmd fields are JsonIgnore and are only
    /// kept locally.
    /// </summary>
    public class PosDisplay
    {
        /// <summary>
        /// Local only; it is zero after deserialization.
        /// </summary>
        [JsonIgnore]
        public long Id { get; set; }
        /// <summary>
        /// 客显生产厂商
        /// </summary>
        public string Factory { get; set; }
        /// <summary>
        /// 客显名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 客显型号
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// 客显语言
        /// </summary>
        public short Language { get; set; }
        /// <summary>
        /// 客显行数
        /// </summary>
        public short Lines { get; set; }
        /// <summary>
        /// 客显列数
        /// </summary>
        public short Length { get; set; }
        /// <summary>
        /// 客显编码
        /// </summary>
        public string Charset { get; set; }
        /// <summary>
        /// 客显波特率
        /// </summary>
        public int Baudrate { get; set; }
        /// <summary>
        /// 客显奇偶校验
        /// </summary>
        public string Parity { get; set; }
        /// <summary>
        /// 客显数据位
        /// </summary>
        public short Databit { get; set; }
        /// <summary>
        ///客显停止位
        /// </summary>
        public short Stopbit { get; set; }

        /// <summary>
        /// 客显通讯方式
        /// </summary>
        public short FlagDTR { get; set; }
        /// <summary>
        /// 客显通讯方式
        /// </summary>
        public short FlagRTS { get; set; }
        /// <summary>
        /// 客显初始化序列
        /// </summary>
        public string InitCmd { get; set; }
        /// <summary>
        /// 客显第一行显示前缀
        /// </summary>
        public string Line1Before { get; set; }
        /// <summary>
        ///客显第一行显示内容
        /// </summary>
        public string Line1Display { get; set; }
        /// <summary>
        /// 客显第一行显示后缀
        /// </summary>
        public string Line1After { get; set; }
        /// <summary>
        /// 客显第二行显示前缀
        /// </summary>
        public string Line2Before { get; set; }
        /// <summary>
        /// 客显第二行显示内容
        /// </summary>
        public string Line2Display { get; set; }
        /// <summary>
        /// 客显第二行显示后缀
        /// </summary>
        public string Line2After { get; set; }
        /// <summary>
        /// 客显第三行显示前缀
        /// </summary>
        public string Line3Before { get; set; }
        /// <summary>
        /// 客显第三行显示内容
        /// </summary>
        public string Line3Display { get; set; }
        /// <summary>
        /// 客显第三行显示后缀
        /// </summary>
        public string Line3After { get; set; }
        /// <summary>
        /// lightDisplay
        /// </summary>
        public short LightDisplay { get; set; }
        /// <summary>
        /// lightBlack
        /// </summary>
        public string LightBlack { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string LightPrice { get; set; }
        /// <summary>
        /// lightTotal
        /// </summary>
        public string LightTotal { get; set; }
        /// <summary>
        /// 产品数量
        /// </summary>
        public string LightPaid { get; set; }
        /// <summary>
        /// 产品换金
        /// </summary>
        public string LightChange { get; set; }
        /// <summary>
        /// soundFunc
        /// </summary>
        [JsonIgnore]
        public short SoundFunc { get; set; }
        /// <summary>
        /// soundCmd1
        /// </summary>
        [JsonIgnore]
        public string SoundCmd1 { get; set; }
        /// <summary>
        /// soundCmd2
        /// </summary>
        [JsonIgnore]
        public string SoundCmd2 { get; set; }
        /// <summary>
        /// soundCmd3
        /// </summary>
        [JsonIgnore]
        public string SoundCmd3 { get; set; }
    }
}
