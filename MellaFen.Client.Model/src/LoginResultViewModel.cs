using MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 客户端操作员登录结果视图
    /// </summary>
    public class LoginResultViewModel
    {
        public LoginResultViewModel() { }

        /// <summary>
        /// 是否登录成功
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 异常类型
        /// </summary>
        public ClientOperatorAbnormal AbnormalType { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 是否超出播放器有效时间
        /// </summary>
        public bool IsOutOfValidDate { get; set; }
    }
}
