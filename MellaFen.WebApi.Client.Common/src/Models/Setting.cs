/*
 * Plain code and value pair for one setting, with no behaviour.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    public class Setting
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
