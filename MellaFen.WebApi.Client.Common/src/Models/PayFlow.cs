using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// One payment line on a receipt. MasterId is JsonIgnore and must be set locally to link the
    /// line to its receipt. PayAmt is in the currency given by CurrencyId, converted with
    /// CurrencyRate.
    /// </summary>
    public class PayFlow
    {
        /// <summary>
        /// 小票表Id
        /// </summary>
        [JsonIgnore]
        public long MasterId { get; set; }
        /// <summary>
        /// 行号 
        /// </summary>
        public short RowNo { get; set; }
        /// <summary>
        ///支付方式标志（1-现金，2-银行卡（Pos机），11-积分抵用, 13-消费券）
        /// </summary>
        public byte PayFlag { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayAmt { get; set; }
        /// <summary>
        /// 支付积分
        /// </summary>
        public decimal PayScore { get; set; }
        /// <summary>
        /// 支付会员ID
        /// </summary>
        public long? PayMemberId { get; set; }
        /// <summary>
        /// 支付会员卡号
        /// </summary>
        public string PayCardNo { get; set; }
        /// <summary>
        /// 支付订单号
        /// </summary>
        public string PayOrderNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        ///支付方式Id
        /// </summary>
        public long PaymentId { get; set; }
        /// <summary>
        /// 币种Id
        /// </summary>
        public long CurrencyId { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal CurrencyRate { get; set; }
        /// <summary>
        /// 支付方式代号
        /// </summary>
        public string PaymentCode { get; set; }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymentName { get; set; }
        /// <summary>
        /// 币种代号
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// 币种名称
        /// </summary>
        public string CurrencyName { get; set; }
        /// <summary>
        /// 支付类型
        /// </summary>
        public string PayCardType { get; set; }
    }
}
