/*
 * Holds the dongle and registration details kept for the payment module; Json.NET writes the
 * string and Win8 flag properties, while the two JsonIgnore properties exist only in memory.
 */
using System;
using Newtonsoft.Json;

namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// 加密狗 保存信息 类
    /// </summary>
    [Serializable]
    public class EnvironmentVar
    {
        public bool EnabledWin8 { get; set; }

        public string IsOnline { get; set; }
        public string DongleNo { get; set; }
        public string DongleSn { get; set; }
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string VerDate { get; set; }
        public string UserName { get; set; }
        public string RegNum { get; set; }
        public string PosNo { get; set; }
        public string ProxyServer { get; set; }

        /// <summary>
        /// Excluded from JSON together with intEnvFlag, so both return as their defaults after a
        /// Json.NET round trip.
        /// </summary>
        [JsonIgnore]
        public bool bIsGrant31 { get; set; }

        [JsonIgnore]
        public int intEnvFlag { get; set; }
    }
}
