namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 引用采购单
    /// </summary>
    public class PurchaseByRefDto
    {
    }
}
