/*
 * Lists transfer receiving sheets between a start and an end date, optionally filtered by sheet
 * number.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    ///调拨收货查询列表请求
    /// </summary>
    public class OperDiaoBoShouHuoQueryListRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/ClientTransferOrder/QueryList";
        }

        /// <summary>
        /// Dates are strings, so their format is not checked here.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string SheetNo { get; set; }
    }
}
