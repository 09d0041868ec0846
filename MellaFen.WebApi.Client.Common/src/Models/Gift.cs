using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Points redemption gift. Score is the total points while PerScore is the points for one unit,
    /// so Score would be Qty times PerScore, e.g. 2 units at 50 points give 100.
    /// </summary>
    public class Gift
    {

        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 商品代号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 总积分
        /// </summary>
        public decimal Score { get; set; }
        /// <summary>
        /// 单个积分
        /// </summary>
        public decimal PerScore { get; set; }
        /// <summary>
        /// 起效时间
        /// </summary>
        public DateTime EffectBeginDate { get; set; }
        /// <summary>
        /// 失效时间
        /// </summary>
        public DateTime EffectEndDate { get; set; }
        /// <summary>
        /// 限额每天次数
        /// </summary>
        public decimal LimiteQty { get; set; }
    }
}
