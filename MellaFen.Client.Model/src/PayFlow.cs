using MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 销售小票支付明细
    /// </summary>
    public class PayFlow : BaseEntity
    {
        /// <summary>
        /// 付款流水构造函数
        /// </summary>
        public PayFlow()
        {
            // New payment rows default to cash.
            PayFlag = PosPayFlag.Pay;
        }
        /// <summary>
        /// 主键Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public int RowNo { get; set; }

        public string BillNo { get; set; }
        /// <summary>
        /// 付款标志
        /// </summary>
        public PosPayFlag PayFlag { get; set; }
        /// <summary>
        /// 付款Id
        /// </summary>
        public long PaymentId { get; set; }
        /// <summary>
        /// 支付方式编码
        /// </summary>
        public string PaymentCode { get; set; }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymentName { get; set; }
        /// <summary>
        /// 货币类型Id
        /// </summary>
        public long CurrencyId { get; set; }
        /// <summary>
        /// 货币类型编码
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// 货币类型名称
        /// </summary>
        public string CurrencyName { get; set; }
        /// <summary>
        /// 货币类型转换比例
        /// </summary>
        public decimal CurrencyRate { get; set; }
        /// <summary>
        /// 支付金额（指所收金额）
        /// </summary>
        public decimal PayAmt { get; set; }
        /// <summary>
        /// 积分冲抵
        /// </summary>
        public decimal PayScore { get; set; }
        /// <summary>
        /// 支付卡号
        /// </summary>
        public string PayCardNo { get; set; }
        /// <summary>
        /// 支付订单号
        /// </summary>
        public string PayOrderNo { get; set; }
        /// <summary>
        /// 找零金额
        /// </summary>
        public decimal ChgAmount { get; set; }
        /// <summary>
        /// 折算金额
        /// </summary>
        public decimal ConvertAmt { get; set; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// Shallow copy. PayFlow does not declare ICloneable.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
