using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Promotion price row. Which of VipPrice, SpecialPrice or Discount applies depends on ModeType
    /// and RangeFlag. A null field means no limit or no value for that field.
    /// </summary>
    public class PromotionItem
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
        /// 门店Id
        /// </summary>
        public long BranchId { get; set; }
        /// <summary>
        ///类型 0 折扣 1 特价
        /// </summary>
        public short ModeType { get; set; }
        /// <summary>
        /// 适用范围 0 会员 1 非会员 2 增加赠品
        /// </summary>
        public short RangeFlag { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public short? BeginTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public short? EndTime { get; set; }
        /// <summary>
        /// 适用星期
        /// </summary>
        public byte? Week { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 商品代码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        ///会员类型Id
        /// </summary>
        public long? MemberCategoryId { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        public decimal? OriginalPrice { get; set; }
        /// <summary>
        ///会员特价
        /// </summary>
        public decimal? VipPrice { get; set; }
        /// <summary>
        /// 特价
        /// </summary>
        public decimal? SpecialPrice { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        public short? Discount { get; set; }

    }
}
