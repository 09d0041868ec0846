using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 尺码
    /// </summary>
    public class ItemSize
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 尺码码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 尺码名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类型Id
        /// </summary>
        public long TypeId { get; set; }
    }
}
