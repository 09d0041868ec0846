using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Member record. SavingRemainAmt is a string here but a decimal in Bill, so it must be parsed
    /// before any arithmetic.
    /// </summary>
    public class Member
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 会员代号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 姓名9位拼音码
        /// </summary>
        public string PinYin9Code { get; set; }
        /// <summary>
        /// 姓名首字母9位拼音码
        /// </summary>
        public string FirstPinYin9Code { get; set; }
        /// <summary>
        /// 会员级别Id
        /// </summary>
        public long MemberCategoryId { get; set; }
        /// <summary>
        ///会员级别名称
        /// </summary>
        public string MemberCategoryName { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// 性别 0 女 1 男
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        ///生日
        /// </summary>
        public string Birthday { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// E-mail
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 账户积分
        /// </summary>
        public decimal? AccountScore { get; set; }
        /// <summary>
        /// 剩余积分
        /// </summary>
        public decimal? RemainScore { get; set; }
        /// <summary>
        /// 剩余储值金额
        /// </summary>
        public string SavingRemainAmt { get; set; }
        /// <summary>
        ///状态  0 未激活 1 已激活 9 已失效
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 会员是否有设置密码
        /// </summary>
        public bool HasPassword { get; set; }
        /// <summary>
        ///密码  上传使用
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 是否办理实体卡会员卡 0 否 1 是
        /// </summary>
        public string IsWriteCard { get; set; }

        /// <summary>
        /// 客户自定义属性
        /// </summary>
        public string CustomProperty1 { get; set; }
        /// <summary>
        /// Further free custom fields. Their titles and whether each is enabled come from
        /// MemberPropertySetting. Properties 7 to 10 hold dates.
        /// </summary>
        public string CustomProperty2 { get; set; }
        public string CustomProperty3 { get; set; }
        public string CustomProperty4 { get; set; }
        public string CustomProperty5 { get; set; }
        public string CustomProperty6 { get; set; }
        public DateTime? CustomProperty7 { get; set; }
        public DateTime? CustomProperty8 { get; set; }
        public DateTime? CustomProperty9 { get; set; }
        public DateTime? CustomProperty10 { get; set; }
        /// <summary>
        /// 会员次卡
        /// </summary>
        public List<MemberTimesCard> MemberTimesCards { get; set; }
        /// <summary>
        /// 是否积分抵现
        /// </summary>
        public bool IsPaidByScore { get; set; }
        /// <summary>
        /// 积分抵现金额
        /// </summary>
        public decimal ExchangeScoreForPaying { get; set; }
        /// <summary>
        /// 积分抵现价值金额金额
        /// </summary>
        public decimal ExchangeScoreWorthAmount { get; set; }
        /// <summary>
        /// 有限期
        /// </summary>
        public string ValidityDate { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// Name of the store that handled the member, sent as plain text.
        /// </summary>
        public string OperBranchName { get; set; }

        /// <summary>
        /// 直推人
        /// </summary>
        public string ParentMemberCode { get; set; }

        /// <summary>
        /// 零钱包额度
        /// </summary>
        public decimal? ChangePurse { get; set; }

        /// <summary>
        /// 是否允许缓存码支付 "1"允许 否则不允许
        /// </summary>
        public string IsWebCode { get; set; }

        /// <summary>
        /// 客户专属销售员(按提成) 门店ID
        /// </summary>
        public long? SalesmanId { get; set; }

        /// <summary>
        /// 客户专属销售员(按提成) 姓名
        /// </summary>
        public string SalesmanName { get; set; }
    }
}
