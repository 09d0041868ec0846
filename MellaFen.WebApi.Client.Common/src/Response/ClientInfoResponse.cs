using MellaFen.WebApi.Client.Common.Request;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 收银机信息返回响应类
    /// </summary>
    public class ClientInfoResponse : ApiResponse
    {
        /// <summary>
        /// 收银机编号
        /// </summary>
        public long PosId { get; set; }
        /// <summary>
        /// 收银机标识
        /// </summary>
        public string ClientCode { get; set; }
        /// <summary>
        /// 业务日期
        /// </summary>
        public string BillDate { get; set; }
        /// <summary>
        /// 服务器时间
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// 结算日下的最大单据号码
        /// </summary>
        public int BillMaxNo { get; set; }
        /// <summary>
        /// 是否有储值（1.是）
        /// </summary>
        public string HasMemberSavingGrant { get; set; }

        /// <summary>
        /// 过机下架时间
        /// </summary>
        public string OffTimeLimit { get; set; }

    }
}
