namespace MellaFen.WebApi.Client.Common.Models.AndroidPromotion
{
    /// <summary>
    /// 促销方案
    /// </summary>
    public class PlanMaster
    {
    }
}
