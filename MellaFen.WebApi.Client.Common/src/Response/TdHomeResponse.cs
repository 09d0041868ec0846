namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Home dashboard figures. Most amounts are preformatted strings for display; BillCount and
    /// PerCustomerTransaction stay numeric.
    /// </summary>
    public class TDHomeResponse : ApiResponse
    {
        /// <summary>
        /// 成交额（GMV）
        /// </summary>
        public string GMV { get; set; }

        /// <summary>
        /// 交易笔数
        /// </summary>
        public int BillCount { get; set; }

        /// <summary>
        /// 客单价
        /// </summary>
        public decimal PerCustomerTransaction { get; set; }

        /// <summary>
        /// 毛利额
        /// </summary>
        public string GrossAmount { get; set; }

        /// <summary>
        /// 销售零售价
        /// </summary>
        public string SaleAmt { get; set; }

        /// <summary>
        /// 毛利率
        /// </summary>
        public string GrossRate { get; set; }

        /// <summary>
        /// 退款
        /// </summary>
        public string TotalReturn { get; set; }

        /// <summary>
        /// 会员服务退款
        /// </summary>
        public string Amt { get; set; }

        /// <summary>
        /// 销售零售价
        /// </summary>
        public string GrossSaleAmount { get; set; }

        /// <summary>
        /// 成交额详情
        /// </summary>
        public GMVDetail GMVDetails { get; set; }

        /// <summary>
        /// 交易笔数详情
        /// </summary>
        public BillCountDetails BillCountDetail { get; set; }



        /// <summary>
        /// Cost amount as a formatted string.
        /// </summary>
        public string GrossCostAmount { get; set; }
    }
    /// <summary>
    /// Numeric working form of the home figures, with all amounts as decimals. The string fields of
    /// TDHomeResponse are derived from it outside this type.
    /// </summary>
    public class HomeModel
    {
        /// <summary>
        /// 成交额
        /// </summary>
        public decimal GMV { get; set; }

        /// <summary>
        /// 毛利额
        /// </summary>
        public decimal GrossIncome { get; set; }

        /// <summary>
        /// 销售零售价
        /// </summary>
        public decimal GrossSaleAmount { get; set; }
        /// <summary>
        /// 交易笔数
        /// </summary>
        public int BillCount { get; set; }

        /// <summary>
        /// 客单价
        /// </summary>
        public decimal PerCustomerTransaction { get; set; }

        /// <summary>
        /// 毛利额
        /// </summary>
        public decimal GrossAmount { get; set; }

        /// <summary>
        /// 销售零售价
        /// </summary>
        public decimal SaleAmt { get; set; }

        /// <summary>
        /// 毛利率
        /// </summary>
        public decimal GrossRate { get; set; }

        /// <summary>
        /// 退款
        /// </summary>
        public decimal TotalReturn { get; set; }

        /// <summary>
        /// 开单直卖汇总金额
        /// </summary>
        public decimal ODDAmount { get; set; }

        /// <summary>
        /// 储值总额
        /// </summary>
        public decimal SavingAmount { get; set; }

        /// <summary>
        /// 储值退款金额
        /// </summary>
        public decimal SavingReturnAmount { get; set; }

        /// <summary>
        /// 储值销售金额
        /// </summary>
        public decimal SavingTotalAmount { get; set; }

        /// <summary>
        /// 次卡总额
        /// </summary>
        public decimal TimesCardAmount { get; set; }

        /// <summary>
        /// 次卡退款金额
        /// </summary>
        public decimal TimesCardReturnAmount { get; set; }

        /// <summary>
        /// 次卡销售金额金额
        /// </summary>
        public decimal TimesCardTotalAmount { get; set; }

        /// <summary>
        /// 会员服务金额
        /// </summary>
        public decimal MemberServiceAmount { get; set; }

        /// <summary>
        /// 会员服务退款金额
        /// </summary>
        public decimal MemberServiceReturnAmount { get; set; }

        /// <summary>
        /// 会员服务销售金额
        /// </summary>
        public decimal MemberServiceTotalAmount { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public int SaleCount { get; set; }

        /// <summary>
        /// 销售退货数量
        /// </summary>
        public int SaleReturnCount { get; set; }
    }


    /// <summary>
    /// 成交额详情
    /// </summary>
    public class GMVDetail
    {
        /// <summary>
        /// 日常开卖+商品销售
        /// 售出的总额
        /// </summary>
        public string SaleAmount { get; set; }

        /// <summary>
        /// 日常开卖+商品销售
        /// 退货总额
        /// </summary>
        public string SaleReturnAmount { get; set; }

        /// <summary>
        /// 直接购物、开单提交、开单直卖
        /// </summary>
        public string ODDAmount { get; set; }

        /// <summary>
        /// 储值开卡
        /// 金额
        /// </summary>
        public string SavingAmount { get; set; }

        /// <summary>
        /// 储值卡退款起作废
        /// 金额
        /// </summary>
        public string SavingReturnAmount { get; set; }

        /// <summary>
        /// 储值开卡、储值续费
        /// 金额
        /// </summary>
        public string SavingTotalAmount { get; set; }

        /// <summary>
        /// 次卡开卡
        /// 金额
        /// </summary>
        public string TimesCardAmount { get; set; }

        /// <summary>
        /// 次卡退货、作废
        /// 金额
        /// </summary>
        public string TimesCardReturnAmount { get; set; }

        /// <summary>
        /// 次卡开卡
        /// 金额
        /// </summary>
        public string TimesCardTotalAmount { get; set; }

        /// <summary>
        /// 会员服务订单
        /// 金额
        /// </summary>
        public string MemberServiceAmount { get; set; }

        /// <summary>
        /// 会员服务退单
        /// 金额
        /// </summary>
        public string MemberServiceReturnAmount { get; set; }

        /// <summary>
        /// 会员服务订单、退单
        /// 金额
        /// </summary>
        public string MemberServiceTotalAmount { get; set; }
    }

    /// <summary>
    /// 交易笔数详情
    /// </summary>
    public class BillCountDetails
    {
        /// <summary>
        /// 销售的单
        /// </summary>
        public int SaleCount { get; set; }
        /// <summary>
        /// 退款的单
        /// </summary>
        public int SaleReturnCount { get; set; }
    }
}
