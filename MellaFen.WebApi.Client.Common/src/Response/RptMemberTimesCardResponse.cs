/*
 * Report response for member times cards: two integer counts, Total and Count, plus the
 * TimesCardDetail rows.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class RptMemberTimesCardResponse : ApiResponse
    {
        public int Total { get; set; }

        public int Count { get; set; }

        public List<TimesCardDetail> TimesCardDetail { get; set; }
    }
}
