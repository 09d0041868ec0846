using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberCommodityConsumeResponse : ApiResponse
    {
        /// <summary>
        /// One row per item line that the member consumed.
        /// </summary>
        public List<MCDetaillList> MemberConsumptionDetaillList { get; set; }

        /// <summary>
        /// Nested class; outside code names it as MemberCommodityConsumeResponse.MCDetaillList.
        /// </summary>
        public class MCDetaillList
        {
            /// <summary>
            /// 业务日期
            /// </summary>
            public string OperDate { get; set; }
            /// <summary>
            /// 门店
            /// </summary>
            public string BranchName { get; set; }
            /// <summary>
            /// 单号
            /// </summary>
            public string BillNo { get; set; }
            /// <summary>
            /// 编号
            /// </summary>
            public string ItemCode { get; set; }
            /// <summary>
            /// 名称
            /// </summary>
            public string ItemName { get; set; }
            /// <summary>
            /// 数量
            /// </summary>
            public decimal Qty { get; set; }
            /// <summary>
            /// 金额
            /// </summary>
            public decimal Amount { get; set; }
        }
    }
}
