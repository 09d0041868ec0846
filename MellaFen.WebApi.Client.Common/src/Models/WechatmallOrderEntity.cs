namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Push payload announcing online shop orders that are waiting for a store to confirm them.
    /// </summary>
    public class WechatmallOrderEntity
    {
        /// <summary>
        /// 推送消息主体
        /// </summary>
        public string PushMsg { get; set; }

        /// <summary>
        /// 待确认数量
        /// </summary>
        public int NotUseCount { get; set; }

        /// <summary>
        /// 门店id
        /// </summary>
        public long BranchId { get; set; }
    }
}
