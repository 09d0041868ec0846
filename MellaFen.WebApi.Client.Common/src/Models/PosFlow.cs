using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Bank card terminal record attached to a receipt through PosFlows.
    /// </summary>
    public class PosFlow
    {
        /// <summary>
        /// 刷卡流水号
        /// </summary>
        public string SerialNum { get; set; }
        /// <summary>
        /// 返回银行卡卡号
        /// </summary>
        public string CardNum { get; set; }
        /// <summary>
        ///实际消费金额
        /// </summary>
        public decimal PayMoney { get; set; }
        /// <summary>
        ///交易时间
        /// </summary>
        public DateTime TradingDate { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>
        public string MerchantNum { get; set; }
        /// <summary>
        /// 终端号
        /// </summary>
        public string TerminalNum { get; set; }
        /// <summary>
        ///参考流水号
        /// </summary>
        public string ReferenceNum { get; set; }
    }
}
