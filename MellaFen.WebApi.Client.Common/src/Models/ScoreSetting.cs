using System;
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 积分设置
    /// </summary>
    [DataContract]
    public class ScoreSetting
    {
        /// <summary>
        /// 会员类型
        /// </summary>
        [DataMember]
        public MemberCategory MemberCategory { get; set; }

        /// <summary>
        /// id
        /// </summary>
        [DataMember]
        public long? MemberCategoryId { get; set; }

        /// <summary>
        /// 积分方式
        /// </summary>
        [DataMember]
        public byte ScoreWay { get; set; }

        /// <summary>
        /// 生日当天
        /// </summary>
        [DataMember]
        public string IsAddScoreOnBirthday { get; set; }

        /// <summary>
        /// 生日当天
        /// </summary>
        [DataMember]
        public Int16? TimesOnBirthday { get; set; }

        /// <summary>
        /// 生日当月
        /// </summary>
        [DataMember]
        public string IsAddScoreOnBirthmonth { get; set; }

        /// <summary>
        /// 生日当月
        /// </summary>
        [DataMember]
        public Int16? TimesOnBirthmonth { get; set; }

        /// <summary>
        /// 每天赠送
        /// </summary>
        [DataMember]
        public string IsAddScoreEveryday { get; set; }

        /// <summary>
        /// 每天赠送
        /// </summary>
        [DataMember]
        public DateTime? EverydayBeginTime { get; set; }

        /// <summary>
        /// 每天赠送
        /// </summary>
        [DataMember]
        public DateTime? EverydayEndTime { get; set; }

        /// <summary>
        /// 生效日期
        /// </summary>
        [DataMember]
        public string BeginTime { get; set; }

        /// <summary>
        /// 失效日期
        /// </summary>
        [DataMember]
        public string EndTime { get; set; }

        /// <summary>
        /// 倍率
        /// </summary>
        [DataMember]
        public Int16? TimesEveryday { get; set; }

        /// <summary>
        /// 每周赠送
        /// </summary>
        [DataMember]
        public string IsAddScoreEveryweek { get; set; }

        /// <summary>
        /// 每周赠送哪天
        /// </summary>
        [DataMember]
        public byte? WhichDayOfWeek { get; set; }

        /// <summary>
        /// 倍率
        /// </summary>
        [DataMember]
        public Int16? TimesEveryweek { get; set; }

        /// <summary>
        /// 每月赠送
        /// </summary>
        [DataMember]
        public string IsAddScoreEverymonth { get; set; }

        /// <summary>
        /// 每月赠送哪天
        /// </summary>
        [DataMember]
        public byte? WhichDayOfMonth { get; set; }

        /// <summary>
        /// 倍率
        /// </summary>
        [DataMember]
        public Int16? TimesEverymonth { get; set; }

        /// <summary>
        /// 折扣价是否赠送积分
        /// </summary>
        [DataMember]
        public string DiscountPriceAddScore { get; set; }

        /// <summary>
        /// 特价是否赠送积分
        /// </summary>
        [DataMember]
        public string SpecialPriceAddScore { get; set; }

        /// <summary>
        /// 整数赠送
        /// </summary>
        [DataMember]
        public string AddScoreByInt { get; set; }

        /// <summary>
        /// 无须积分抵扣商品不参加卡内积分赠送
        /// </summary>
        [DataMember]
        public string NoScorePaidByScore { get; set; }

        /// <summary>
        /// 子卡享受父卡积分赠送比例，对应消费金额赠送积分
        /// </summary>
        [DataMember]
        public string ParentScoreSet { get; set; }

        /// <summary>
        /// 是否可用积分支付
        /// </summary>
        [DataMember]
        public string IsPaidByScore { get; set; }

        /// <summary>
        /// 积分兑换金额比例（积分相当于现金，攒积分就是攒钱）
        /// </summary>
        [DataMember]
        public string ScoreChangeMoneySet { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        [DataMember]
        public decimal? Consume { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        [DataMember]
        public decimal? Score { get; set; }

        /// <summary>
        /// 会员赠送比例
        /// </summary>
        [DataMember]
        public string ChildScore { get; set; }

        /// <summary>
        /// 父会员赠送比例
        /// </summary>
        [DataMember]
        public string ParentScore { get; set; }

        /// <summary>
        /// 增加父子级别关系奖励除子会员本身赠送的积分
        /// </summary>
        [DataMember]
        public string CreateChildParentScore { get; set; }

        /// <summary>
        /// 每次消费赠送
        /// </summary>
        [DataMember]
        public string PerScore { get; set; }

        /// <summary>
        /// 赠送比例
        /// </summary>
        [DataMember]
        public string ChangeMoney { get; set; }
        /// <summary>
        /// 消费赠送积分方式说明
        /// </summary>
        [DataMember]
        public string ScoreWayDetails { get; set; }
    }
}
