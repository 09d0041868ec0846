namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
    /// <summary>
    /// 会员营销活动筛选条件
    /// </summary>
    public class TDTMemberMarketingActivityFilter
    {
    }
}
