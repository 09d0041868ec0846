using System;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Top-selling goods between StartTime and EndTime, limited to the first Top rows.
    /// </summary>
    public class SellingItemRequest:ApiRequest
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 取前几个数据
        /// </summary>
        public int Top { get; set; }

        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            // Path for the best-seller query.
            return "client/clientitems/SellingItemQuery";
        }
    }
}
