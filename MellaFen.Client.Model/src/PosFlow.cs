using System;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// Card-terminal transaction record, linked to a payment row by PayFlowId. The ranges in the
    /// field notes are character positions in the terminal's response.
    /// </summary>
    public class PosFlow : BaseEntity
    {
        /// <summary>
        /// POS交易记录Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// POS机交易流水号(0-7)
        /// </summary>
        public string SerialNum { get; set; }
        /// <summary>
        /// 绑定的银行卡卡号
        /// </summary>
        public string CardNum { get; set; }
        /// <summary>
        /// 刷卡的总金额
        /// </summary>
        public decimal PayMoney { get; set; }
        /// <summary>
        /// 刷卡时间,POS编号(22-32)
        /// </summary>
        public DateTime TradingDate { get; set; }
        /// <summary>
        /// 商户号,LOC操作员号(15-22)
        /// </summary>
        public string MerchantNum { get; set; }
        /// <summary>
        /// 终端号,VERNO软件版本
        /// </summary>
        public string TerminalNum { get; set; }
        /// <summary>
        /// 向左补齐12位0
        /// </summary>
        public string ReferenceNum { get; set; }
        /// <summary>
        /// 关联的支付流水Id
        /// </summary>
        public long PayFlowId { get; set; }
    }
}
