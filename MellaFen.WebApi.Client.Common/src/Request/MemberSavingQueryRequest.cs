/*
 * Queries member savings for a refund, by a member id given as a hex string and a bill number.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员退款服务查询请求
    /// </summary>
    public class MemberSavingQueryRequest : ApiRequest
    {
        /// <summary>
        /// A plain string; no hex conversion happens in this class.
        /// </summary>
        public string HexMemberId { get;set; }
        public string BillNo { get; set; }
        public override string GetApiName()
        {
            return "client/clientmember/membersavingquery";
        }
    }
}
