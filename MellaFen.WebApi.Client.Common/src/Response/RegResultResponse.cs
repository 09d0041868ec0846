/*
 * Registration result carrying the new tenant code and operator code, added to the base status
 * fields.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class RegResultResponse: ApiResponse
    {
        /// <summary>
        /// 租户编号
        /// </summary>
        public string TenantCode { get; set; }

        /// <summary>
        /// 登录标识
        /// </summary>
        public string OperatorCode { get; set; }

    }
}
