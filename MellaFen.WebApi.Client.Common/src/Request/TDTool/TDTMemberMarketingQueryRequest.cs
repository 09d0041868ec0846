using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询活动 请求
    ///</summary>
	public class TDTMemberMarketingQueryRequest : TDBaseRequest
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public TDTPagerViewModel Pager { get; set; }

        /// <summary>
        /// 查询条件
        /// </summary>
        public List<TDTMemberMarketingActivityFilter> Filters { get; set; }
        /// <summary>
		/// 是否刷新
		/// </summary>
		public bool Refresh { get; set; }
    }
}
