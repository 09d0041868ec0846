using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 会员宝宝表
    /// </summary>
    public class MemberBaby
    {
        /// <summary>
        /// Every nullable field may be absent. IsBorn null differs from false, so test it
        /// explicitly.
        /// </summary>
        public long Id { get; set; }
        public long TenantId { get; set; }
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int OrderNo { get; set; }
        /// <summary>
        /// 家长姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 预计出生日期
        /// </summary>
        public Nullable<DateTime> ExpectedDateOfChildbirth { get; set; }
        /// <summary>
        /// 宝宝是否已经出生
        /// </summary>
        public Nullable<bool> IsBorn { get; set; }
        /// <summary>
        /// 宝宝昵称
        /// </summary>
        public string BabyName { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 宝宝体重
        /// </summary>
        public Nullable<decimal> Weight { get; set; }
        /// <summary>
        /// 出生日
        /// </summary>
        public Nullable<DateTime> Birthday { get; set; }
        /// <summary>
        /// 婴儿纸尿裤品牌
        /// </summary>
        public Nullable<long> DiapersBrandId { get; set; }
        /// <summary>
        /// 婴儿奶粉品牌
        /// </summary>
        public Nullable<long> MilkPowderBrandId { get; set; }
    }
}
