/*
 * Query for a member card's sale flow over a date range. JsonProperty gives the properties the
 * snake_case names card_id, begin_date and end_date.
 */
using Newtonsoft.Json;
using System;

namespace MellaFen.WebApi.Client.Common.WechatMall.Request
{
    /// <summary>
    /// BeginDate and EndDate are non-nullable DateTime values. If left unset, they serialize as
    /// DateTime.MinValue rather than being omitted.
    /// </summary>
    public class MemberGetVipSaleFlowRequest
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty("card_id")]
        public string CardNo { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [JsonProperty("begin_date")]
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [JsonProperty("end_date")]
        public DateTime EndDate { get; set; }

    }
}
