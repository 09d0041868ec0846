/*
 * Offline bill header that extends BillInfo with flattened member fields. These are separate from
 * the inherited MemberInfo object, so values set in one are not seen in the other.
 */
namespace MellaFen.Client.Model
{
    /// <summary>
    /// 离线销售单头信息
    /// </summary>
    public class OffBillInfo : BillInfo
    {
        public long MemberId { get; set; }

        public string MemberCode { get; set; }

        public string MemberName { get; set; }

        public string Birthday { get; set; }

        public int? AccountScore { get; set; }

        public long CategoryId { get; set; }

        public string CategoryCode { get; set; }

        public string CategoryName { get; set; }

        public string Scheme { get; set; }

        public short DiscountRate { get; set; }

        public PosBoolValue IsCountScore { get; set; }
    }
}
