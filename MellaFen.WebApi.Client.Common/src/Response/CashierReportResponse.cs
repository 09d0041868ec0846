/*
 * Wraps one CashierReport under Report, alongside the base status fields.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class CashierReportResponse : ApiResponse
    {
        /// <summary>
        /// 报告类
        /// </summary>
        public CashierReport Report { get; set; }
    }
}
