namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
    /// <summary>
    /// 调价单明细
    /// </summary>
    public class TDTItemPriceAdjustSheetDetail
    {
    }
}
