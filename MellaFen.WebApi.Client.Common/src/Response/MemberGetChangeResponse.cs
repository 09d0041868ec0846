namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 查询会员找零返回
    /// </summary>
    public class MemberGetChangeResponse:ApiResponse
    {
        /// <summary>
        /// 剩余的找零金额
        /// </summary>
        public decimal Amount { get; set; }
    }
}
