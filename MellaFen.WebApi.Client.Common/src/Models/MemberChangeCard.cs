namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Links a source member to the member that takes over the card.
    /// </summary>
    public class MemberChangeCard
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }
        /// <summary>
        /// 源会员ID
        /// </summary>
        public long OrginMemberId { get; set; }
        /// <summary>
        ///关联会员ID
        /// </summary>
        public long MemberId { get; set; }
    }
}
