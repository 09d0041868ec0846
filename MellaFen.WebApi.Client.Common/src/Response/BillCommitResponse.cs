/*
 * Result of committing a bill: the saved bill number and operation date, the member's remaining
 * score and saving balance, a commit status, and per-payment member info.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class BillCommitResponse : ApiResponse
    {
        /// <summary>
        /// Chains to ApiResponse, so Code starts at 1 and Message and ErrorCode start as empty
        /// strings before the commit status is set.
        /// </summary>
        public BillCommitResponse() : base()
        {
            this.ReturnBillCommitStatus = BillCommitReturnStatus.Normal;
        }

        /// <summary>
        /// 服务器返回的单据操作日期（实际保存的单据操作日期，一般为服务器当前日期
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 会员账户剩余积分
        /// </summary>
        public decimal MemberAccountScore { get; set; }
        /// <summary>
        /// 账户返回状态
        /// </summary>
        public BillCommitReturnStatus ReturnBillCommitStatus { get; set; }
        /// <summary>
        /// 保存成功的单据号
        /// </summary>
        public string SuccessBillNo { get; set; }
        /// <summary>
        /// 会员储值账户剩余金额
        /// </summary>
        public decimal RemainSavingAmount { get; set; }
        /// <summary>
        /// 会员多种支付类型的信息列表
        /// </summary>
        public List<MultiPayMemberInfo> MultiPayInfoList { get; set; }
    }
}
