using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    //广告播放记录
    public class TenantAdPlanPlayRecord
    {
        /// <summary>
        /// 广告Id
        /// </summary>
        public long AdItemId { get; set; }

        /// <summary>
        /// 播放开始时间 Y-M-D H:m:d 2017-1-1 12:10:02
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 播放结束时间 Y-M-D H:m:d 2017-1-1 12:10:02
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 播放次数
        /// </summary>
        public int DisCount { get; set; }

        /// <summary>
        /// 播放时长（秒）
        /// </summary>
        public int DisTime { get; set; }
    }
}
