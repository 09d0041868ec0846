/*
 * Member lookup by code, phone or password. The constructor presets an empty password and 'Y', so
 * by default a wrong password makes the front end exit.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员查询请求对象类
    /// </summary>
    public class MemberGetQueryRequest : ApiRequest
    {
        /// <summary>
        /// MemberPwd starts as an empty string rather than null, and isPassWord as 'Y'; these
        /// values are sent unless the caller overrides them.
        /// </summary>
        public MemberGetQueryRequest()
        {
            MemberPwd = "";
            isPassWord = 'Y';
        }

        /// <summary>
        /// 会员查询条件
        /// </summary>
        public string MemberCode { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string MemberPwd { get; set; }

        /// <summary>
        /// N代码前台验证会员密码不正确而不退出
        /// Y代码前台验证会员密码不正确而退出
        /// </summary>
        public char isPassWord { get; set; }

        public string Phone { get; set; }

        //0不返回 1 返回
        public int Islist { get; set; }

        public bool IsOnlyMnemonic { get; set;}

        public override string GetApiName()
        {
            return "client/clientmember/membergetquery";
        }
    }

}
