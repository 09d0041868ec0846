namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Login request for staff or members; the constructor sets LoginType to 0, so a new request is
    /// a staff login unless changed.
    /// </summary>
    public class LoginsRequest
    {
        public LoginsRequest()
        {
            LoginType = 0;//登录类型（0：店员登录  1：会员登录）
        }
        /// <summary>
        /// 登录类型
        /// 0：店员登录
        /// 1：会员登录
        /// </summary>
        public short LoginType { get; set; }
	    /// <summary>
	    /// Account and password fields shared by both login types.
	    /// </summary>
	    public string UserAccount { get; set; } //用户名
	    public string Password{ get; set; }//密码

        /// <summary>
        /// 店员登陆参数
        /// </summary>
        public string TenantCode { get; set; }
        
        /// <summary>
        /// 会员登陆参数
        /// </summary>
        public string UserAccountN { get; set; }
        /// <summary>
        /// Member login password, paired with UserAccountN.
        /// </summary>
        public string PasswordN { get; set; }       
    }
}
