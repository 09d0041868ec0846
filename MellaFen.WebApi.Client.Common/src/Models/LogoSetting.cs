using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 顶部图标设置
    /// </summary>
    public class LogoSetting
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 	图片地址
        /// </summary>
        public string LogoUrl { get; set; }

    }


}
