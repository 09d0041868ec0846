namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>  
    /// 支付类型
    /// </summary> 
    public enum PaymentEnum
    {
        /// <summary>  
        /// 会员卡支付(GroupVipMember)
        /// </summary>  
        GVM = 1,
        /// <summary>  
        /// 销售支付(Sales)
        /// </summary>  
        Sales = 2,

        /// <summary>  
        /// 充值支付(TopUp)
        /// </summary>  
        TopUp = 3,
        /// <summary>  
        /// 次卡消费(Times)
        /// </summary>  
        Times = 4
    }
}
