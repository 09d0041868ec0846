/*
 * Holds one item's data for a scale. ItemValidDate is a non-nullable short, while ItemClsNo is
 * nullable, so an item may have no value there.
 */
namespace MellaFen.WebApi.Client.Common.Models.TransferScaleTool
{
    public class TransferScaleTaskDetail
    {
        public string ItemNo { get; set; }
        public string ItemName { get; set; }
        public string ItemScaleNo { get; set; }
        public decimal ItemPrice { get; set; }
        public short ItemValidDate { get; set; }
        public string ItemUint { get; set; }
        public long? ItemClsNo { get; set; }
        public string ItemDepartmentNo { get; set; }
        public string ItemCountType { get; set; }
    }
}
