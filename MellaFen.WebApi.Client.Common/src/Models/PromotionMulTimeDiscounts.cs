using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 促销-分时段折扣
    /// </summary>
    public class PromotionMulTimeDiscounts
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public decimal Value { get; set; }
    }
}
