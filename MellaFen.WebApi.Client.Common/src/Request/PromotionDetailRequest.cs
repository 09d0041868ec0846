/*
 * Request naming one promotion sheet by its numeric table Id.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class PromotionDetailRequest : ApiRequest
    {
        /// <summary>
        /// 单据表ID
        /// </summary>
        public long Id { get; set; }

    }
}
