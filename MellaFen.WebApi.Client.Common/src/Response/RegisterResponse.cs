using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;
namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 注册响应实体
    /// </summary>
    public class RegisterResponse : ApiResponse
    {
        /// <summary>
        /// 租户地址
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// 行业列表
        /// </summary>
        public IEnumerable<SelectListItem> IndustryList { get; set; }

    }
}
