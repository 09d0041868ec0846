/*
 * Member data carried with a sale: identity, category, score and stored-value balances, and time
 * cards. BillInfo's constructor creates one, so a new bill starts with an empty member carrying
 * the defaults set here.
 */
using System.Collections.Generic;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// POSPro的会员信息
    /// </summary>
    public class Member : BaseEntity
    {
        /// <summary>
        /// 会员信息构造函数
        /// </summary>
        public Member()
        {
            Scheme = "N";
            DiscountRate = 0;
            IsCountScore = PosBoolValue.No;
            IsSaving = PosBoolValue.No;
        }

        public long MemberId { get; set; }

        public string MemberCode { get; set; }

        public string MemberCardNo { get; set; }

        public string MemberName { get; set; }

        public string MemberPhone { get; set; }

        public string Birthday { get; set; }

        /// <summary>
        /// AccountScore is a nullable decimal, while the other score fields here are nullable ints.
        /// </summary>
        public decimal? AccountScore { get; set; }

        public int? RemainScore { get; set; }

        public long CategoryId { get; set; }

        public string CategoryCode { get; set; }

        public string CategoryName { get; set; }

        public string Scheme { get; set; }

        public short DiscountRate { get; set; }

        public PosBoolValue IsCountScore { get; set; }

        public PosBoolValue IsSaving { get; set; }

        public int? ConsumeScore { get; set; }

        public decimal? SavingRemainAmt { get; set; }

        public int? DeductibleScore { get; set; }

        /// <summary>
        /// Not set by the constructor, so it is null until assigned; callers must check before
        /// iterating.
        /// </summary>
        public List<MemberTimeCards> MemberTimesCards { get; set; }
    }
}
