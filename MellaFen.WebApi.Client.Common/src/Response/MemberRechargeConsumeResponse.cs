using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberRechargeConsumeResponse : ApiResponse
    {
        /// <summary>
        /// One row per recharge or consumption entry of the member.
        /// </summary>
        public List<MSDetailList> MemberSavingDetailList { get; set; }

        /// <summary>
        /// Nested class; outside code names it as MemberRechargeConsumeResponse.MSDetailList.
        /// </summary>
        public class MSDetailList
        {
            /// <summary>
            /// 业务日期
            /// </summary>
            public string OperDate { get; set; }
            /// <summary>
            /// 门店名称
            /// </summary>
            public string BranchName { get; set; }
            /// <summary>
            /// 交易类型
            /// </summary>
            public string TransType { get; set; }
            /// <summary>
            /// 充值金额
            /// </summary>
            public decimal SavingAmount { get; set; }
            /// <summary>
            /// 赠送金额
            /// </summary>
            public decimal GiveAmount { get; set; }
            /// <summary>
            /// 实收金额
            /// </summary>
            public decimal RealAmount { get; set; }
            /// <summary>
            /// 余额
            /// </summary>
            public decimal RemainSavingAmount { get; set; }
            /// <summary>
            /// 操作员
            /// </summary>
            public string OperName { get; set; }
        }
    }
}
