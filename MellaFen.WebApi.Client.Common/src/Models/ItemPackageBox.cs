using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 包装箱规
    /// </summary>
    public class ItemPackageBox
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
        /// 箱规条码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 箱规名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 包装含量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
