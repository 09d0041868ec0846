namespace MellaFen.WebApi.Client.Common.Request.TDReports
{
    /// <summary>
    /// Year and Month are strings, so padding such as "03" against "3" is left to the receiver.
    /// </summary>
    public class TDMonthReportRequest : TDBaseRequest
    {
        /// <summary>
        /// 月
        /// </summary>
        public string Month { get; set; }

        /// <summary>
        /// 年
        /// </summary>
        public string Year { get; set; }
    }
}
