using System.Collections.Generic;

using MellaFen.WebApi.Client.Common.Models.TDTool;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 会员营销查询 响应正文
    /// </summary>
    public class TDTMemberMarketingQueryResponse:ApiResponse
    {
        /// <summary>
        /// 会员营销数据列表
        /// </summary>
        public List<TDTMarketingMemeberViewModel> MarketingMemeberList { get; set; }

        /// <summary>
        /// 会员总数量
        /// </summary>
        public  int TotolCount { get; set; }

        /// <summary>
        /// 智单推会员(用于计算会员最大折扣)
        /// </summary>
        public List<long> MemberIdList { get; set; }
    }

}
