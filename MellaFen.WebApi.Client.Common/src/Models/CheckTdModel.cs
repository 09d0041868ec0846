using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Terminal capability flags. Most int fields act as 0 or 1 switches. Without a value in the
    /// payload, FullPay and Ai default to 1 and every other field to 0.
    /// </summary>
    public class CheckTdModel 
    {
        /// <summary>
        /// 显示屏类型 0未知 1老欣华创 2国内文华 3国外文华 4 TD文华
        /// </summary>
        public int Displayer { get; set; }

        /// <summary>
        /// code and msg keep the lowercase wire names.
        /// </summary>
        public int code { get; set; }

        public string msg { get; set; }

        /// <summary>
        /// 是否需要付款金额显示 0-不需要 1-需要 默认1
        /// </summary>
        public int PayAmt { get; set; }

        public int Line { get; set; }

        public int LineSpacing { get; set; }

        public int LineAngle { get; set; }

        public string LineRGB { get; set; }

        public int AmtPoint { get; set; }

        public int Va25 { get; set; }

        public string OtherPay { get; set; }

        /// <summary>
        /// 百亿 0-不支持 1-支持
        /// </summary>
        public int Bl { get; set; }

        public string BlMsg { get; set; }

        /// <summary>
        /// 大华 1－没折扣率 0－有折扣率
        /// </summary>
        public int AP { get; set; }

        public string no { get; set; }

        public DateTime timestamp { get; set; }

        /// <summary>
        /// timestamp and timestampEnd bound a period. Nothing here enforces their order.
        /// </summary>
        public DateTime timestampEnd { get; set; }

        /// <summary>
        /// 星添 1－支付成功，POS结账 0－支付成功，POS未结账(废弃)
        /// </summary>
        public int OldPos { get; set; }

        /// <summary>
        /// 防插件，支付金额为0时重试口令(已替代OldPos)
        /// 1 是 0 否
        /// </summary>
        public int AntiPlugIn { get; set; }

        public string AiMsg { get; set; }

        /// <summary>
        /// 兼容结账先打单(1先打后结2先结后打)
        /// </summary>
        public int FullPay { get; set; } = 1;

        /// <summary>
        /// 1开启ai通道0关闭
        /// </summary>
        public int Ai { get; set; } = 1;
    }


}
