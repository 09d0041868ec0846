/*
 * Holds the query parameters for a member saving write-off. The write-off kind is set as an enum,
 * and its character code is exposed for the query.
 */
using MellaFen.Client.Common;
using MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 会员储值单查询参数对象
    /// </summary>
    public class QueryMemberSavingWriteOffViewModel : QueryModelBase
    {
        public long MemberId { get; set; }

        public string MemberCode { get; set; }

        public string MemberCardNo { get; set; }

        public string MemberName { get; set; }

        public string MemberPhone { get; set; }

        public string BillNo { get; set; }

        public string OperDate { get; set; }

        public decimal Amount { get; set; }

        /// <summary>
        /// Read-only, and recomputed by EnumHelper.EnumCharStr from WriteOffType on every read, so
        /// callers change WriteOffType, not Type.
        /// </summary>
        public string Type { get { return EnumHelper.EnumCharStr(WriteOffType); } }

        public PosMemberSavingWriteOffType WriteOffType { get; set; }

        public string JsonData { get; set; }
    }
}
