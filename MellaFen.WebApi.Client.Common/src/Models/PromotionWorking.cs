using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 促销方案
    /// </summary>
    [DataContract]
    public class PromotionWorking
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// 主单编号
        /// </summary>
        [DataMember]
        public long MasterId { get; set; }
        /// <summary>
        /// 促销编号
        /// </summary>
        [DataMember]
        public string SheetNo { get; set; }
        /// <summary>
        /// 促销名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 促销批次号
        /// </summary>
        [DataMember]
        public string BatchNo { get; set; }
        /// <summary>
        /// 优惠类型(用于活动方式)
        /// </summary>
        [DataMember]
        public PosDiscountType ModeType { get; set; }
        /// <summary>
        /// 使用范围
        /// </summary>
        [DataMember]
        public PromotionSheetRangeFlag RangeFlag { get; set; }
        /// <summary>
        /// 会员类型编号
        /// </summary>
        [DataMember]
        public long MemberCategoryId { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        [DataMember]
        public string BeginDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        [DataMember]
        public string EndDate { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public Int16 BeginTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public Int16 EndTime { get; set; }
        /// <summary>
        /// 周
        /// </summary>
        [DataMember]
        public byte Week { get; set; }
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public long ItemId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ItemCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string ItemName { get; set; }
        /// <summary>
        /// 特殊价格
        /// </summary>
        [DataMember]
        public decimal SpecialPrice { get; set; }
        /// <summary>
        /// 商品分类内码
        /// </summary>
        [DataMember]
        public long CategoryId { get; set; }
        /// <summary>
        /// 商品分类编码
        /// </summary>
        [DataMember]
        public string CategoryCode { get; set; }
        /// <summary>
        /// 商品品牌编号
        /// </summary>
        [DataMember]
        public long BrandId { get; set; }
        /// <summary>
        /// 满足金额
        /// </summary>
        [DataMember]
        public decimal SatisfyLimit { get; set; }
        /// <summary>
        /// 多倍享最大参与次数
        /// </summary>
        [DataMember]
        public int MaxSatisfyRate { get; set; }
        /// <summary>
        /// 福利值
        /// </summary>
        [DataMember]
        public decimal WelfareValue { get; set; }
        /// <summary>
        /// 数量限制
        /// </summary>
        [DataMember]
        public decimal SaleLimited { get; set; }
        /// <summary>
        /// 限购次数
        /// </summary>
        [DataMember]
        public decimal MemberLimited{get;set;}
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// 赠品
        /// </summary>
        [DataMember]
        public List<PromotionGift> Gifts { get; set; }
        /// <summary>
        /// 例外商品
        /// </summary>
        [DataMember]
        public List<PromotionExcept> Excepts { get; set; }
        /// <summary>
        /// 编辑时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 促销方案状态（0：选择方案 1：促销模式 2：使用范围 3：赠品详情 4：赠品限制 5：赠品例外）
        /// </summary>
        [DataMember]
        public int? Status { get; set; }
        /// <summary>
        /// 是否包括促销商品
        /// </summary>
        [DataMember]
        public bool? IncludePromotionItem { get; set; }
        /// <summary>
        /// 促销有效期类型
        /// </summary>
        [DataMember]
        public int EffTimeType { get; set; }
        /// <summary>
        /// 循环天数
        /// </summary>
        [DataMember]
        public int? Day { get; set; }

        /// <summary>
        /// 多时段折扣json字符串(新增字段)
        /// </summary>
        [DataMember]
        public string MulTimeDiscountJson { get; set; }
        /// <summary>
        /// 活动赠送优惠券
        /// </summary>
        [DataMember]
        public List<PromotionGiftVouchers> PromotionGiftVouchers { get; set; }

        /// <summary>
        /// 分组编号
        /// </summary>
        [DataMember]
        public int GroupNo { get; set; }
    }
}
