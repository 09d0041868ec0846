using System;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 收银员操作日志
    /// </summary>
    public class OperatorLog : BaseEntity
    {
        /// <summary>
        /// One logged cashier action. Price, Money and Memo describe discount-type operations.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 收银员工号
        /// </summary>
        public string CashierNo { get; set; }
        /// <summary>
        /// POS机号
        /// </summary>
        public string PosID { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperType { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 会员编码
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 优惠理由
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 奖励师
        /// </summary>
        public string AwardGranter { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperDate { get; set; }
    }
}
