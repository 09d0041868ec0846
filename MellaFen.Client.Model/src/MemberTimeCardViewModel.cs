using MellaFen.Client.Common;
using System;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 会员次卡视图
    /// </summary>
    public class MemberTimeCardViewModel
    {
        /// <summary>
        /// Identifies the member that owns the card; it is kept alongside MemberCode and
        /// MemberCardNo, so all three are needed to match a member record.
        /// </summary>
        public Int64 MemberId { set; get; }
        /// <summary>
        /// 卡名称
        /// </summary>
        public String CardName { set; get; }

        /// <summary>
        /// 剩余次数
        /// </summary>
        public Int32 RemainCount { set; get; }

        /// <summary>
        /// 购买流水号
        /// </summary>
        public String PayBillNo { set; get; }

        /// <summary>
        /// 售价
        /// </summary>
        public decimal SalePrice { set; get; }
        /// <summary>
        /// 购买金额
        /// </summary>
        public decimal Amount { set; get; }
        /// <summary>
        /// 购买数量
        /// </summary>
        public Int32 Qty { get; set; }

        //以下为对应返回的消费方式ID对应的数据库表

        public Int64 PaymentId { get; set; }
        /// <summary>
        /// 支付卡号
        /// </summary>
        public String PayCardNo { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public String PaymentName { set; get; }

        /// <summary>
        /// 操作员
        /// </summary>
        public String OperatorCode { get; set; }

        /// <summary>
        /// 会员编码
        /// </summary>
        public String MemberCode { set; get; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public String MemberName { set; get; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public String MemberCardNo { set; get; }
        /// <summary>
        /// 会员类别名称
        /// </summary>
        public String MemberCategoryName { set; get; }
        /// <summary>
        /// 购买日期
        /// </summary>
        public DateTime OperDate { get; set; }
    }
}
