using MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// POSPro销售单头信息
    /// </summary>
    public class BillInfo : BaseEntity
    {
        /// <summary>
        /// A new bill starts with an empty BillNo, General sale way and a non-null MemberInfo. Code
        /// reading MemberInfo fields does not need a null check until something assigns null.
        /// </summary>
        public BillInfo()
        {
            this.BillNo = "";
            // Must match the default that consumers expect for a fresh sale.
            this.SaleWay = PosSellWay.SALE;
            // A bill with no member still carries an empty Member whose MemberId is 0, which is
            // different from having no member at all.
            this.MemberInfo = new Member();
        }
        /// <summary>
        /// 主键id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 小票支付单号
        /// </summary>
        public string PayNo { get; set; }
        /// <summary>
        /// 销售方式
        /// </summary>
        public PosSellWay SaleWay { get; set; }
        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal SaleMoney { get; set; }
       
        /// <summary>
        /// 销售商品的会员信息
        /// </summary>
        public Member MemberInfo { get; set; }

        /// <summary>
        /// 原销单ID
        /// </summary>
        public long SourceBillId { get; set; }

        /// <summary>
        /// 原销单号
        /// </summary>
        public string SourceBillNo { get; set; }

        /// <summary>
        /// 营业员ID
        /// </summary>
        public  long OperId { get; set; }
        /// <summary>
        /// 营业员工号
        /// </summary>
        public string OperatorCode { get; set; }
        /// <summary>
        /// 营业员号
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 税类别1
        /// </summary>
        public string Taxs1 { get; set; }
        /// <summary>
        /// 金额1
        /// </summary>
        public decimal TaxsAmount1 { get; set; }
        /// <summary>
        /// 税类别2
        /// </summary>
        public string Taxs2 { get; set; }
        /// <summary>
        /// 金额2
        /// </summary>
        public decimal TaxsAmount2 { get; set; }
        /// <summary>
        /// 微信电子小票流水号
        /// </summary>
        public string WxSheetNo { get; set; }

        #region 外卖信息

        /// <summary>
        /// 收货人
        /// </summary>
        public string Contacts { get; set; }
        
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        
        /// <summary>
        /// 配送地址
        /// </summary>
        public string Address { get; set; }
        
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Memo { get; set; }

        public string ClientCode { get; set; }

        #endregion

    }
}
