using System;
using Newtonsoft.Json;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    /// <summary>
    /// Class AopResultBase.
    /// </summary>
    [Serializable]
    abstract class AlipayAopResultBase
    {
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the msg.
        /// </summary>
        /// <value>The msg.</value>
        [JsonProperty("msg")]
        public string Msg { get; set; }

        /// <summary>
        /// Gets or sets the sub code.
        /// </summary>
        /// <value>The sub code.</value>
        [JsonProperty("sub_code")]
        public string SubCode { get; set; }

        /// <summary>
        /// Gets or sets the sub msg.
        /// </summary>
        /// <value>The sub msg.</value>
        [JsonProperty("sub_msg")]
        public string SubMsg { get; set; }
        /// <summary>
        /// 异步通知参数
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// 是否是错误信息
        /// </summary>
        public bool IsError {

            // An error is signalled only by a non-empty sub_code; a reply with a failing code but
            // an empty sub_code reads as not an error.
            get {
                return !string.IsNullOrEmpty(SubCode);
            }
        }

        /// <summary>
        /// 用支付宝秘钥加密信息
        /// </summary>
        [JsonProperty("sign_msg")]
        public string SignMsg { get; set; }

       
    }
}
