using System;
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Store or warehouse. Contacts, Phone and TenantId are JsonIgnore, so they are never sent and
    /// stay empty after deserialization.
    /// </summary>
    public class Branch
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 门店代号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [JsonIgnore]
        public string Contacts { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [JsonIgnore]
        public string Phone { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 类型  3 仓库 5 门店
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Local only; it is never set from the server payload.
        /// </summary>
        [JsonIgnore]
        public long TenantId { get; set; }
        /// <summary>
        /// 配送方式1：到店自取
        /// </summary>
        public string DeliveryType { get; set; }
    }
}
