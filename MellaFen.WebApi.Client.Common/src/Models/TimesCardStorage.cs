using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Count card product template. Type 0 is an ordinary card and 1 is a stored-value card; a null
    /// ValidDate may mean no expiry.
    /// </summary>
    public class TimesCardStorage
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
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 储值次卡名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 类型 0 一般次卡 1 储值次卡
        /// </summary>
        public byte Type { get; set; }
        /// <summary>
        /// 卡项名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 储值次数
        /// </summary>
        public int StorageCount { get; set; }
        /// <summary>
        /// 售价
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 有限期
        /// </summary>
        public DateTime? ValidDate { get; set; }
    }
}
