/*
 * Plain data line held by LabelPurchaseSheetDto.LPSheetDetail and by the added, modified and
 * deleted lists of LabelPurchaseSheetRequest; Qty, PrintCount and SalePrice are decimals.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class LabelPurchaseSheetDetailDto
    {
        public long Id { get; set; }
        public long MasterId { get; set; }
        public long TenantId { get; set; }
        public long ItemId { get; set; }
        public decimal Qty { get; set; }
        public decimal PrintCount { get; set; }
        public string ImagePath { get; set; }
        public string ItemCode { get; set; }
        public decimal SalePrice { get; set; }
    }
}
