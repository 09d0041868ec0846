/*
 * A pair of strings, X and Y, which SaleDataResponse lists per day.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class ChatDataTemplate
    {
        public string X { get; set; }

        public string Y { get; set; }
    }
}
