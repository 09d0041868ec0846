using System;
using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Payment method. Status defaults to 1 when the JSON omits it.
    /// </summary>
    public class Payment
    {
        /// <summary>
        /// 支付方式Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 自动生成
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 币种Id
        /// </summary>
        public long CurrencyId { get; set; }
        /// <summary>
        /// 币种代号
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// 币种名称
        /// </summary>
        public string CurrencyName { get; set; }

        /// <summary>
        /// Exchange rate for this payment's currency, with no doc comment; it pairs with
        /// CurrencyRate on PayFlow.
        /// </summary>
        public decimal CurrencyRate { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int SortNo { get; set; }
        /// <summary>
        /// 支付类型
        /// 1、现金
        /// 2、刷卡
        /// 3、积分 
        /// 4、优惠券
        /// 5、储值卡
        /// 6、折扣
        /// 7、赊账
        /// 8、赊销
        /// 9、团购
        /// 10、兑换券
        /// </summary>
        public byte PaymentType { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; } = 1;
    }
}
