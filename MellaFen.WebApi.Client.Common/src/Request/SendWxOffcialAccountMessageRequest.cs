/*
 * Carries a batch of official account message entries, one per member event, with no route of its
 * own.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 推送公众号消息
    /// </summary>
    public class SendWxOffcialAccountMessageRequest
    {
        /// <summary>
        /// Initialised to an empty list, so callers can Add without a null check.
        /// </summary>
        public List<SendWxOffcialAccountMessage> Datas { get; set; } = new List<SendWxOffcialAccountMessage>();
    }

    /// <summary>
    /// OperDate is a DateTime while ExpDate is a string; amounts and scores are decimals.
    /// </summary>
    public class SendWxOffcialAccountMessage
    {
        public long TenantId { get; set; }
        public long MemberId { get; set; }
        public string Name { get; set; }
        public string ExpDate { get; set; }
        public decimal RemainSavingAmount { get; set; }
        public decimal Score { get; set; }
        public decimal RemainScore { get; set; }
        public DateTime OperDate { get; set; }
        public string SaleType { get; set; }
        public decimal Amount { get; set; }
    }

}
