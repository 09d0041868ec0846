using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    /// <summary>
    /// 微信访问插件返回结果
    /// </summary>
    /// <typeparam name="T">返回类型的数据</typeparam>
    public class WechatMallReturnData<T>
    {
        /// <summary>
        /// 错误编号
        /// <para>0成功</para>
        /// <para>其他失败</para>
        /// </summary>
        public int ErrorNo { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo { get; set; }

        /// <summary>
        /// 返回的数据
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }
    }
}
