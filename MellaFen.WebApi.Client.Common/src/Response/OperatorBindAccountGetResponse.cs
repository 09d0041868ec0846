namespace MellaFen.WebApi.Client.Common.Response
{
    using System.Collections.Generic;
    using MellaFen.WebApi.Client.Common.Models;

    /// <summary>
    /// 查询绑定账号的返回
    /// </summary>
    public class OperatorBindAccountGetResponse : ApiResponse
    {
        /// <summary>
        /// 绑定账号实体集合
        /// </summary>
        public List<OperatorBindAccount> Accounts { get; set; }
    }
}
