/*
 * Adds a branch valid date and a head portrait URL to ApiResponse, both as strings.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class PersonalCenterResponse : Response.ApiResponse
    {
        public string BranchValidDate { get; set; }

        public string OperatorHeadPortraitUrl { get; set; }
    }
}
