using Newtonsoft.Json;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 商品款式
    /// </summary>
    public class ItemStyles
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
        /// 款式码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 款式名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 尺码ID
        /// </summary>
        public long? CategoryId { get; set; }

        /// <summary>
        /// 尺码IDS-服务端用
        /// </summary>
        public List<long> SizeIds { get; set; } = new List<long>();

        /// <summary>
        /// 颜色IDS-服务端用
        /// </summary>
        public List<long> ColorIds { get; set; } = new List<long>();

        /// <summary>
        /// 品牌ID
        /// </summary>
        public long? BrandId { get; set; }

        /// <summary>
        /// 货品单位ID
        /// </summary>
        public long? UnitId { get; set; }

        /// <summary>
        /// 货品供应商ID
        /// </summary>
        public long? VendorId { get; set; }

        /// <summary>
        /// 进价
        /// </summary>
        public decimal PurcPrice { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public decimal SalePrice { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        public decimal VipPrice { get; set; }

        /// <summary>
        /// 会员价2
        /// </summary>
        public decimal? VipPrice2 { get; set; }

        /// <summary>
        /// 会员价3
        /// </summary>
        public decimal? VipPrice3 { get; set; }

        /// <summary>
        /// 会员价4
        /// </summary>
        public decimal? VipPrice4 { get; set; }

        /// <summary>
        /// 会员价5
        /// </summary>
        public decimal? VipPrice5 { get; set; }

        /// <summary>
        /// 最低价
        /// </summary>
        public decimal MinPrice { get; set; }

        /// <summary>
        /// 提成方式
        /// </summary>
        public string DeductType { get; set; }

        /// <summary>
        /// 提成值-用于未维护商品的提成处理
        /// </summary>
        public decimal? DeductValue { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 图片地址
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// 删除标识
        /// </summary>
        public bool DeleteFlag { get; set; }
    }
}
