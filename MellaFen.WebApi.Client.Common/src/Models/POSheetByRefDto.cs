namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 引用采购订单
    /// </summary>
    public class POSheetByRefDto
    {
    }
}
