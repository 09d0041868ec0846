/*
 * Returns a member's times-card detail entries as a TimesCardStorage list, which is null until
 * assigned.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class TimesCardStorageGetResponse : ApiResponse
    {
        /// <summary>
        /// 会员计次卡详情列表
        /// </summary>
        public List<TimesCardStorage> TimesCardStorages { get; set; }
    }
}
