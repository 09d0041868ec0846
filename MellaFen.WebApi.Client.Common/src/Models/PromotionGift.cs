using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models{
    /// <summary>
    /// 促销赠送礼品
    /// </summary>
    [DataContract]
    public class PromotionGift:Item
    {
        /// <summary>
        /// Qty defaults to 1, so a gift given without an explicit quantity counts as one unit.
        /// </summary>
        public PromotionGift() { Qty = 1; }
        /// <summary>
        /// 基数
        /// </summary>
        [DataMember]
        public decimal BaseQty { get; set; }
        /// <summary>
        /// 赠送数量
        /// </summary>
        [DataMember]
        public decimal Qty { get; set; }
        /// <summary>
        /// 主单编号
        /// </summary>
        [DataMember]
        public long MasterId { get; set; }
    }
}
