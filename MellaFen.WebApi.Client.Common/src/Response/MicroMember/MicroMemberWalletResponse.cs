/*
 * Groups the wallet response types: sale bill lists, registration referral records, and a receipt
 * response with its items, discount rates and payment lines. SmallTicketResponse and SaleBillList
 * derive from ApiResponse. PayMentResponse, SaleBill and SaleItemResponse are plain row types held
 * in those lists, while RegistrationRelationship stands alone.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
        /// <summary>
        /// One payment method line in a receipt, holding its name and the amount paid.
        /// </summary>
        public class PayMentResponse
        {
            public string PaymentName { set; get; }
            public decimal PayAmt{set;get;}

        }
                        /// <summary>
                        /// Sale bill summary with the tenant, amount, bill number and a text date.
                        /// </summary>
                        public class SaleBill
    {
       public long TenantId { set; get; }
        public decimal SaleMoney { set; get; }
        public string BillNo{ set; get; }
        public string OperDate { set; get; }
    }   
    public class SaleBillList : ApiResponse
    {
        /// <summary>
        /// 商品
        /// </summary>
        public List<SaleBill> list { set; get; }
    }                   
                                                 /// <summary>
                                                 /// Referral record; NMemberId is nullable, so a
                                                 /// referral can lack a linked new member.
                                                 /// </summary>
                                                 public class RegistrationRelationship
    {
     public long Id{set;get;}
  public string MemberName{set;get;}
     public string MemberPhone{set;get;}
      /// <summary>
      /// RewardType is numeric while RewardValue is a string.
      /// </summary>
      public int RewardType { set; get; }
       public string RewardValue{set;get;}
       public long? NMemberId{set;get;}

       
    }

    /// <summary>
    /// Amount is a string while Qty is a decimal, so amount formatting is left to whoever fills it.
    /// </summary>
    public class SaleItemResponse
    {
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount { get; set; }
    }
        /// <summary>
        /// 小票响应
        /// </summary>
        public class SmallTicketResponse : ApiResponse
        {
            /// <summary>
            /// 商品
            /// </summary>
            public List<SaleItemResponse> list { set; get; }
            /// <summary>
            /// 操作日期
            /// </summary>
            public string OperDate { set; get; }
            /// <summary>
            /// 营业员名称
            /// </summary>
            public string operName { set; get; }
            /// <summary>
            /// 门店名称
            /// </summary>
            public string Name { set; get; }
            /// <summary>
            /// 门店Id
            /// </summary>
            public string MasterId { set; get; }

            /// <summary>
            /// 优惠率
            /// </summary>
            public List<decimal> Concessionalrate { set; get; }

            /// <summary>
            /// 付款方式
            /// </summary>
            public List<PayMentResponse> PaymentList { set; get; }

        }
} 
