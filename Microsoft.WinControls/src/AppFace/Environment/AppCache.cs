/*
 * Holds the current session's login in one static slot that other code reads, for example LabelDao
 * stamping tenant, branch and user ids into rows.
 */
namespace Microsoft.WinControls.AppFace.Environment
{
    /// <summary>
    /// 应用缓存：当前登录信息，由宿主程序登录后设置
    /// </summary>
    public static class AppCache
    {
        /// <summary>
        /// Starts as a LoginData whose ids are all 0, so reads made before login get zeros rather
        /// than null.
        /// </summary>
        private static LoginData s_loginData = new LoginData();

        public static LoginData LoginData
        {
            get { return s_loginData; }
            set { s_loginData = value; }
        }
    }

    /// <summary>
    /// 登录信息
    /// </summary>
    public class LoginData
    {
        public long UserId { get; set; }

        public long TenantId { get; set; }

        public long BranchId { get; set; }
    }
}
