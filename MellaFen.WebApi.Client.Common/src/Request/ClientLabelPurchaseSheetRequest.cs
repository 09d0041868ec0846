/*
 * Pages through label purchase sheets for a tenant and branch, optionally filtered by sheet
 * number.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// PageNumber and PageSize start at 0 and are not range-checked in this class.
    /// </summary>
    public class ClientLabelPurchaseSheetRequest : ApiRequest
    {
        /// <summary>
        /// 页码
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 每页显示的行数
        /// </summary>
        public int PageSize { get; set; }

        public long TenantId { get; set; }

        public string SheetNo { get; set; }
        public long BranchId { get; set; }
        public override string GetApiName()
        {
            return "client/ClientLabelPurchaseSheet/GetSheetList";
        }
    }
}
