/*
 * Extends ApiResponse with tenant and branch ids, a byte-sized print flag and its memo text.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class IsPrintBarCodeResponse : ApiResponse
    {
        public long TenantId { get; set; }
        public long BranchId { get; set; }
        public byte IsPrinterALBarCode { get; set; }
        public string PrinterALBarCodeMemo { get; set; }
    }
}
