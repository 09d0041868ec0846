using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Same push shape, for promotion items.
    /// </summary>
    public class PromotionItemEntity
    {
        /// <summary>
        /// 推送的数据类型
        /// </summary>
        public int PushDataType { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// 实体Id列表
        /// </summary>
        public long[] EntityId { get; set; }

        /// <summary>
        /// 实体对象列表
        /// </summary>
        public List<PromotionItem> EntityList { get; set; }
    }
}
