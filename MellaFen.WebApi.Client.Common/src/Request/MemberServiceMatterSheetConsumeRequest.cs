namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员服务凭证消耗
    /// </summary>
    public class MemberServiceMatterSheetConsumeRequest : ApiRequest
    {
        /// <summary>
        /// 会员服务事项凭证Id
        /// </summary>
        public long MemberServiceMatterSheetId
        { 
            // Voucher to draw uses from; MemberServiceMatterSheetNo names the same voucher by its
            // number.
            get; 
            set;
        }

        /// <summary>
        /// 会员服务事项凭证No
        /// </summary>
        public string MemberServiceMatterSheetNo
        { 
            get; 
            set;
        }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long SalesmanId
        {
            // Salesman recorded against the consumption.
            get;
            set;
        }
         

        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            // Consumption path; ConsumeQty, ConsumeMemo and ConsumeBillNo below are sent with the
            // request too.
            return "client/clientmemberservicemattersheet/consume";
        }
        /// <summary>
        /// 消耗次数
        /// </summary>
        public int ConsumeQty { get; set; }
        /// <summary>
        /// 消费备注
        /// </summary>
        public string ConsumeMemo { get; set; }
        /// <summary>
        /// 消费凭证方式业务单据编号
        /// </summary>
        public string ConsumeBillNo { get; set; }
    }
}
