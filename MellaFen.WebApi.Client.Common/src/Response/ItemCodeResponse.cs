/*
 * Response returning a single item code string, labelled as the largest one.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemCodeResponse : ApiResponse
    {
        /// <summary>
        /// 最大编码
        /// </summary>
        public string ItemCode { get; set; }

    }
}
