/*
 * Holds a numeric data-type code, an operator string, an array of entity ids and PromotionWorking
 * records.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class PromotionWorkingEntity
    {
        public int PushDataType { get; set; }
        public string Operator { get; set; }
        public long[] EntityId { get; set; }
        public List<PromotionWorking> EntityList { get; set; }
    }
}
