namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员支付
    /// </summary>
    public class MemberPayRequest : ApiRequest
    {
        /// <summary>
        /// Payment check against a member account, by amount or by points.
        /// </summary>
        public MemberPayRequest()
        {
            // Defaults to a sale; a caller making any other kind of sale must set SaleWay.
            this.SaleWay = PosSellWay.SALE;
        }
        public override string GetApiName()
        {
            return "client/clientmember/memberpaycheck";
        }
        /// <summary>
        /// 会员ID
        /// </summary>
        public string HexMemberId { get; set; }
        /// <summary>
        /// 是否需要核实积分
        /// </summary>
        public bool IsCheckScore { get; set; }
        /// <summary>
        /// 会员卡密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayAmount { get; set; }
        /// <summary>
        /// 支付积分
        /// </summary>
        public decimal PayScore { get; set; }

        /// <summary>
        /// 销售类型
        /// </summary>
        public PosSellWay SaleWay { get; set; }

        /// <summary>
        /// 是否微发票，如果为Y，则Password为微发票的券码
        /// </summary>
        public string IsWebCode { get; set; }
    }
}
