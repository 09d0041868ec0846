namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
    /// <summary>
    /// 商品基础编码
    /// </summary>
    public class TDTBaseCodes
    {
    }
}
