/*
 * Extends BaseEntity with a long Id and PoiId plus string Token and Type.
 */
using System;

namespace MellaFen.Client.Model
{
    public class TakeawayBranch : BaseEntity
    {
        public long Id { get; set; }
        public long PoiId { get;set; }
        public string Token { get; set; }
        public string Type { get; set; }
    }
}
