/*
 * Adds no members and carries only what ApiResponse itself defines.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemAdjustPriceResponse : ApiResponse
    {
    }
}
