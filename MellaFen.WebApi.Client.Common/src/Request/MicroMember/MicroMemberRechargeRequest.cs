/*
 * Holds two micro-member requests. MicMemberTopUpGiftRequest adds a begin time.
 * MicroMemberRechargeRequest carries a recharge: the chosen top-up gift, member category, amounts,
 * operator, order and payment details, and a plan type. Several values that read as flags or
 * times, such as IsSaving and OrgTradeTime, are strings and are not checked here.
 */
using System;
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class MicMemberTopUpGiftRequest : MicroMemberBaseRequest
    {
        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime BeginTime { get; set; } 
    }
     
    public class MicroMemberRechargeRequest : MicroMemberBaseRequest
    {
        public long MemberTopUpGiftId { get; set; }



        public decimal SavingRemainAmt
        {
            get;
            set;
        }

        public long MemberCategoryId
        {
            get;
            set;
        }

        public long Id
        {
            get;
            set;
        }

        public long OperId
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike OrgTradeTime, this is a DateTime, and it defaults to DateTime.MinValue when not
        /// set.
        /// </summary>
        public DateTime OperDate
        {
            get;
            set;
        }

        public string Value
        {
            get;
            set;
        }

        public string OrderNo
        {
            get;
            set;
        }

        public string PayCardNo
        {
            get;
            set;
        }

        public decimal RealPay
        {
            get;
            set;
        }

        public string PayWay
        {
            get;
            set;
        }

        public string IsSaving
        {
            get;
            set;
        }


        /// <summary>
        /// 支付充值时间
        /// </summary>
        public string OrgTradeTime
        {
            get;
            set;
        }


        /// <summary>
        /// 支付单号
        /// </summary>
        public string out_trade_no
        {
            get;
            set;
        }

        /// <summary>
        /// Redeclaring form_id hides MicroMemberBaseRequest.form_id. Code that holds this object as
        /// the base type reads and writes a separate value from code that uses this type.
        /// </summary>
        public string form_id
        {
            get;
            set;
        }

        public int PlanType { get; set; }
    }
}
