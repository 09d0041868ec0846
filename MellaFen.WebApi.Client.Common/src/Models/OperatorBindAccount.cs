/*
 * Carries one account bound to an operator, as the account string plus a string naming the binding
 * type.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class OperatorBindAccount
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string BindAccount { get; set; }
        /// <summary>
        /// 绑定账号类型
        /// </summary>
        public string BindType { get; set; }
    }

}
