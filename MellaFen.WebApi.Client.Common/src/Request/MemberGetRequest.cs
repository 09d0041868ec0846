namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 获取会员请求类
    /// </summary>
    public class MemberGetRequest : ApiRequest
    {
        /// <summary>
        /// Looks up a member by ID, card number or phone.
        /// </summary>
        public MemberGetRequest()
        {
            // Starts with an empty password and 'Y' mode, meaning a lookup by ID or card number
            // with the password supplied by the caller.
            this.MemberPwd = "";
            this.isPassWord = 'Y';
        }
        /// <summary>
        /// 会员ID
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 会员密码
        /// </summary>
        public string MemberPwd { get; set; }
        ///Y:表示按ID，卡号获取的密码为输入密码
        ///为空:表示按手机号
        /// <summary>
        /// isPassWord="Y":表示按ID，卡号获取的密码为输入密码,""表示按手机号，密码自动取，
        /// 密码要做为返回，如果为Y密码不需要返回
        /// </summary>
        public char isPassWord { get; set; }
        /// <summary>
        /// 会员手机号
        /// </summary>
        public string Phone { set; get; }

        public int Islist { set; get; }
 
        public override string GetApiName()
        {
            return "client/clientmember/memberget";
        }
    }
}
