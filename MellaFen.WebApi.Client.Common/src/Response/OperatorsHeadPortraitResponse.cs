/*
 * Carries a single Url string back inside an ApiResponse.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 营业员修改头像
    /// </summary>
    public class OperatorsHeadPortraitResponse : ApiResponse
    {
        public string Url { get; set; }
    }
}
