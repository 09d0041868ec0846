/*
 * Wraps the micro-member authorization result: one AccessTokenModel holding the single sign-on
 * token string and its lifetime as an integer.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 10.1 微会员授权
    /// </summary>
    public class AccessTokenResponse : ApiResponse
    {
        /// <summary>
        /// Stays null until the response sets it, so check it before reading the token.
        /// </summary>
        public AccessTokenModel AccessTokenModel { get; set; }
    }

    public class AccessTokenModel
    {
        /// <summary>
        /// 商家微会员的单点登录token 用于直接进入个人中心相关页面
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        /// token有效时长
        /// </summary>
        public Int32 expires_in { get; set; }
    }
}
