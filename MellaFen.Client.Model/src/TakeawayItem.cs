/*
 * Extends BaseEntity with three long identifiers (Id, EItemId, ItemId) and a Type string.
 */
using System;

namespace MellaFen.Client.Model
{
    public class TakeawayItem : BaseEntity
    {
        public long Id { get; set; }
        public long EItemId { get; set; }
        public long ItemId { get; set; }
        public string Type { get; set; }
    }
}
