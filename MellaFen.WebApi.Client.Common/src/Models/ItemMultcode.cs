using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Extra barcode for a product; one ItemId can own several rows.
    /// </summary>
    public class ItemMultcode
    {
        /// <summary>
        /// 自动生成
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
