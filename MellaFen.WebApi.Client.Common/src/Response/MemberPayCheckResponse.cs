/*
 * Response carrying a nullable remaining saving amount, which stays null when unset.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberPayCheckResponse : ApiResponse
    {
        public decimal? SavingRemainAmt { get; set; }
    }
}
