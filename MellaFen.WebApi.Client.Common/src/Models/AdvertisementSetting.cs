using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 广告设置
    /// </summary>
    public class AdvertisementSetting
    {/// <summary>
     /// Id
     /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 	广告图片
        /// </summary>
        public string ImageUrl { get; set; }

    }


}
