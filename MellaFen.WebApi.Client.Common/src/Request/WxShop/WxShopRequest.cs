using System;
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Request.WxShop
{   
    /// <summary>
    /// Generic wrapper for shop calls. RequestJsonData is sent under "request_data"; the other
    /// members use their own names. Per its comment, Session is an MD5 over ShopID,
    /// RequestJsonData, AuthCode and TimeOut concatenated, so those four must be final before it is
    /// computed.
    /// </summary>
    public class WxShopRequest<T>
    {
        /// <summary>
        /// 微店号
        /// </summary>
        public string ShopID { get; set; }
        /// <summary>
        /// 请求返回数据
        /// </summary>
        [JsonProperty("request_data")]
        public string RequestJsonData { get; set; }

        /// <summary>
        /// 5分钟内如果没有重复，唯一
        /// </summary>
        public string AuthCode { get; set; }

         /// <summary>
        /// 时间区域
        /// </summary>
        public string TimeOut { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// MD5加密串，由ShopID+RequestJsonData+AuthCode+TimeOut拼接得到
        /// </summary>
        public string Session { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
    }
}
