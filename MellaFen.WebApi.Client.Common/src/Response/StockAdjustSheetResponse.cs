/*
 * Empty subclass of ApiResponse with no members of its own.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class StockAdjustSheetResponse :ApiResponse
    {
    }
}
