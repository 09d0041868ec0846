using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// One usage of a member count card. PaymentId is nullable and is absent when the usage is not
    /// tied to a payment.
    /// </summary>
    public class TimesCardFlow
    {
        /// <summary>
        /// 会员次卡Id
        /// </summary>
        public long MemberTimesCardId { get; set; }
        /// <summary>
        /// 支付Id
        /// 1、储值次卡对应的支付方式
        /// 2、废弃
        /// </summary>
        public long? PaymentId { get; set; }
        /// <summary>
        /// 当前消费次数
        /// </summary>
        public int CurrentCount { get; set; }
        /// <summary>
        /// 当前消费金额
        /// </summary>
        public decimal CurrentAmount { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime OperDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
