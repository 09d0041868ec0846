/*
 * Extends ApiResponse with a single long Id, zero unless set.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemTasteAddResponse : ApiResponse
    {
        public long Id { get; set; }
    }
}
