namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
    /// <summary>
    /// 极简工具商品
    /// </summary>
    public class TDTItem
    {
    }
}
