namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
    /// <summary>
    /// 极简工具分页
    /// </summary>
    public class TDTPagerViewModel
    {
    }
}
