/*
 * Response carrying a sheet number and a numeric sheet id, extending ApiResponse.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class CreateBatchNoResponse : ApiResponse
    {
        public string SheetNo { get; set; }

        public long SheetId { get; set; }
    }
}
