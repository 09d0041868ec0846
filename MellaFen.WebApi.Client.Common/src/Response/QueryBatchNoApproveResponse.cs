/*
 * Response giving an approval flag and a progress title, both as strings.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryBatchNoApproveResponse : ApiResponse
    {
        public string ApproveFlag { get; set; }
        public string ProgressTitle { get; set; }
    }
}
