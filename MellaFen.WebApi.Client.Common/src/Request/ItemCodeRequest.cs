/*
 * Request giving a category id as a string, where 0 is allowed, plus a measure flag.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class ItemCodeRequest : ApiRequest
    {
        /// <summary>
        /// 类别标识。（可用0）
        /// </summary>
        public string categoryId { get; set; }

        public string MeasureFlag { get; set; }
    }
}
