/*
 * Holds price adjustment sheet query filters (Id, keyword, an optional open date range and an
 * optional status) on top of TDBasePagerRequest.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDTPriceAdjustSheetRequest : TDBasePagerRequest
    {
        public long Id { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string KeyWord { get; set; }
        /// <summary>
        /// 开单开始时间
        /// </summary>
        public DateTime? OperDateBegin { get; set; }
        /// <summary>
        /// 开单结束时间
        /// </summary>
        public DateTime? OperDateEnd { get; set; }

        /// <summary>
        /// Nullable, so a status that is never set stays null rather than 0.
        /// </summary>
        public int? Status { get; set; }
    }
}
