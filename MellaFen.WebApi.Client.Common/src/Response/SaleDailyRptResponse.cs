/*
 * Daily sale report result; its own Data hides ApiResponse.Data, so base-typed references see a
 * separate property.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class SaleDailyRptResponse : ApiResponse
    {
        public object Data { get; set; }
    }
}
