using System;
using System.ComponentModel.DataAnnotations;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// Invitation campaign settings. The attributes drive DataAnnotations validation and display
    /// labels.
    /// </summary>
    public class InvitationDiscountResponse
    {
        /// <summary>
        /// Gives a new campaign a default window from today to one month later.
        /// </summary>
        public InvitationDiscountResponse()
        {
            // Uses today's date with the time set to midnight.
            StarDateTime = DateTime.Today;
            // AddMonths clamps the day to the end of a shorter month, so Jan 31 becomes Feb 28, or
            // Feb 29 in a leap year.
            EndDateTime = DateTime.Today.AddMonths(1);
        }
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 租户ID
        /// </summary>
        public long TenantId { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public long BranchId { get; set; }
        /// <summary>
        /// 活动名称
        /// </summary>
        [Display(Name = "活动名称")]
        [Required(AllowEmptyStrings = false), StringLength(15)]
        public string Name { get; set; }
        /// <summary>
        /// 活动规则
        /// </summary>
        [Display(Name = "活动规则")]
        public string RulesActivity { get; set; }
        /// <summary>
        /// 活动开始时间
        /// </summary>
        [Display(Name = "开始时间")]
        public DateTime StarDateTime { get; set; }
        /// <summary>
        /// 活动结束时间
        /// </summary>
        [Display(Name = "结束时间")]
        public DateTime EndDateTime { get; set; }
        /// <summary>
        /// 赠送积分（新人）8,500
        /// </summary>
        [Display(Name = "赠送积分(新人)")]
        public string NGiftPoints { get; set; }
        /// <summary>
        /// 赠送储值（新人）200
        /// </summary>
		[Display(Name = "赠送储值(新人)")]
        public string NGiftStorageValue { get; set; }
        /// <summary>
        /// 赠送优惠券（新人）
        /// </summary>
        [Display(Name = "赠送优惠券(新人)")]
        public long NGiftCoupons { get; set; }
        /// <summary>
        /// 赠送礼品包（新人）
        /// </summary>
        [Display(Name = "赠送礼品包(新人)")]
        public long NGiftBag { get; set; }
        /// <summary>
        /// 赠送积分（推荐人）8,500
        /// </summary>
        [Display(Name = "赠送积分(推荐人)")]
        public string GiftPoints { get; set; }
        /// <summary>
        /// 赠送储值（推荐人）200
        /// </summary>
        [Display(Name = "赠送储值(推荐人)")]
        public string GiftStorageValue { get; set; }
        /// <summary>
        /// 赠送优惠券（推荐人）
        /// </summary>
        [Display(Name = "赠送优惠券(推荐人)")]
        public long GiftCoupons { get; set; }
        /// <summary>
        /// 赠送优惠券ID（推荐）
        /// </summary>
        [Display(Name = "赠送优惠券(推荐人)")]
        public string GiftCouponsID { get; set; }
        /// <summary>
        /// 赠送优惠券ID（新人）
        /// </summary>
        [Display(Name = "赠送优惠券(新人)")]
        public string NGiftCouponsID { get; set; }
        /// <summary>
        /// 赠送礼品包（推荐人）
        /// </summary>
        [Display(Name = "赠送礼品包(推荐人)")]
        public long GiftBag { get; set; }
        /// <summary>
        /// 赠送礼品包ID（推荐）
        /// </summary>
        [Display(Name = "赠送礼品包(推荐人)")]
        public string GiftBagID { get; set; }
        /// <summary>
        /// 赠送礼品包ID（新人）
        /// </summary>
        [Display(Name = "赠送礼品包(新人)")]
        public string NGiftBagID { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [Display(Name = "操作时间")]
        public DateTime OperDate { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [Display(Name = "操作人ID")]
        public long OperId { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [Display(Name = "操作人")]
        public string OperName { get; set; }
        /// <summary>
        /// 活动图片基地址
        /// </summary>
        public string ImagePath { get; set; }
    }
}
