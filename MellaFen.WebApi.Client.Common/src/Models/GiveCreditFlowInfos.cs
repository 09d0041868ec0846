/*
 * Describes one flow entry: its sheet number, operation time and amount, and the member's id,
 * code, name and phone.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class GiveCreditFlowInfos
    {
        public long Id { get; set; }
        public string SheetNo { get; set; }
        public DateTime OperDate { get; set; }
        public decimal Amount { get; set; }
        public string MemberName { get; set; }
        public long MemberId { get; set; }
        public string MemberCode { get; set; }
        public string MemberPhone { get; set; }
    }
}
