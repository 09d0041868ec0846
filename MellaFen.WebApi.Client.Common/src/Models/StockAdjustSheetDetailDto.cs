namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 库存调整单明细
    /// </summary>
    public class StockAdjustSheetDetailDto
    {
    }
}
