/*
 * One report row with item code, name, unit name and a decimal quantity.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class ReportItemStockRemain
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string UnitName { get; set; }

        public decimal Qty { get; set; }
    }
}
