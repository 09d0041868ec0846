using System;
namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 会员储值返回响应类
    /// </summary>
    public class MemberSavingResponse : ApiResponse
    {
        /// <summary>
        /// 会员编号
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 会员储值账户剩余金额
        /// </summary>
        public string SavingRemainAmt { get; set; }
        /// <summary>
        /// 服务器返回的单据操作日期（实际保存的单据操作日期，一般为服务器当前日期）
        /// </summary>
        public DateTime OperDate { get; set; }
        /// <summary>
        /// 单据是否已兑换储值
        /// </summary>
        public bool BillExists { get; set; }
    }
}
