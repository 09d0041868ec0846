using System;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 会员储值打印实体类
    /// </summary>
    public class MemberSavingViewModel
    {

        /// <summary>
        /// 编号
        /// </summary>
        public long MemberId { get; set; }


        /// <summary>
        /// 对应账单号
        /// </summary>
        public string PayBillNo { get; set; }


        /// <summary>
        /// 储值金额
        /// </summary>
        public decimal SavingAmount { get; set; }


        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GiveAmount { get; set; }


        /// <summary>
        /// 储值余额剩余
        /// </summary>
        public string SavingRemainAmtReturn { get; set; }


        /// <summary>
        /// 支付类型的ID
        /// </summary>
        public long PaymentId { get; set; }


        /// <summary>
        /// 应付款卡号
        /// </summary>
        public string PayCardNo { get; set; }


        /// <summary>
        /// 描述类型
        /// </summary>
        public string Memo { get; set; }


        /// <summary>
        /// 支付类型名称
        /// </summary>
        public string PaymentName { get; set; }

        /// <summary>
        /// 操作员编码
        /// </summary>
        public string OperatorCode { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberCode { get; set; }


        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberCardNo { get; set; }


        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }

       
        /// <summary>
        /// 会员类型名称
        /// </summary>
        public string MemberCategoryName { get; set; }


        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal RemainAmount { get; set; }


        /// <summary>
        /// 签单日期
        /// </summary>
        public DateTime OperDate { get; set; }
    }
}
