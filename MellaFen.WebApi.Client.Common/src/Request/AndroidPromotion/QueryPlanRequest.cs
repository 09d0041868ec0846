/*
 * Adds a plan number to the download request it extends, with no route override here.
 */
namespace MellaFen.WebApi.Client.Common.Request.AndroidPromotion
{
    public class QueryPlanRequest : DownloadRequest
    {
        public string PlanNo { get; set; }
    }
}
