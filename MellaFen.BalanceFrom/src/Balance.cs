namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// One reading of a scale as the drivers fill it.
    /// </summary>
    public class Balance
    {
        /// <summary>
        /// 读取是否成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 净重
        /// </summary>
        public decimal Net { get; set; }
        /// <summary>
        /// 净重字符串
        /// </summary>
        public string NetStr { get; set; }
        /// <summary>
        /// 皮重
        /// </summary>
        public decimal Trae { get; set; }
        /// <summary>
        /// 皮重字符串
        /// </summary>
        public string TraeStr { get; set; }
        /// <summary>
        /// 重量是否稳定
        /// </summary>
        public bool IsWD { get; set; }
        /// <summary>
        /// 是否零位
        /// </summary>
        public bool IsLW { get; set; }
        /// <summary>
        /// 是否去皮
        /// </summary>
        public bool IsPZ { get; set; }
        /// <summary>
        /// 欠载
        /// </summary>
        public bool IsUnderLoad { get; set; }
        /// <summary>
        /// 过载
        /// </summary>
        public bool IsOverLoad { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitStr { get; set; }
    }
}
