/*
 * Holds one member type's id, code and name, plus its DiscountRate, IsCountScore flag and Scheme
 * text, for local use.
 */
namespace MellaFen.Client.Model
{
    /// <summary>
    /// 会员类型
    /// </summary>
    public class MemberCategory : BaseEntity
    {
        public long Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public short DiscountRate { get; set; }

        public PosBoolValue IsCountScore { get; set; }

        public string Scheme { get; set; }
    }
}
