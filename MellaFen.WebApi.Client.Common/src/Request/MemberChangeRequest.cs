namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员储值额度变更请求
    /// </summary>
    public class MemberChangeRequest : ApiRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public string HexMemberId { get; set; }
        /// <summary>
        /// 原小票号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 消费/储值/优惠金额(为负数表示消耗储值)
        /// </summary>
        public string RealAmount { get; set; }
        /// <summary>
        /// 变更类型
        /// </summary>
        public PosPayFlag ChangeType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            // Changes a member's stored value; RealAmount is a string, and a negative value draws
            // down the balance.
            return "client/clientmember/memberchange";
        }
    }
}
