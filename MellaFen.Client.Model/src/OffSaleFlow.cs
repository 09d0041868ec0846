namespace MellaFen.Client.Model
{
    /// <summary>
    /// 离线销售明细
    /// </summary>
    public class OffSaleFlow : SaleFlow
    {
    }
}
