namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
    /// <summary>
    /// 营销会员
    /// </summary>
    public class TDTMarketingMemeberViewModel
    {
    }
}
