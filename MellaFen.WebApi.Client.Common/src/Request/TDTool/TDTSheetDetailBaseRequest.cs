/*
 * Adds a single sheet Id to the base request fields.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDTSheetDetailBaseRequest : TDBaseRequest
    {
        public long SheetId { get; set; }
    }
}
