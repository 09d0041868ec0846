namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询会员存储商品详情请求
    /// </summary>
    public class TDTMemberItemStoragesInfoRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }

        /// <summary>
        /// 会员商品仓储记录Id
        /// </summary>
        public int msmsId { get; set; }

       
    }
}
