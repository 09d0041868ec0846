using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 销售商品明细查询的返回响应类
    /// </summary>
    public class BillQueryResponse : ApiResponse
    {
        /// <summary>
        /// 销售商品明细
        /// </summary>
        public Bill Bill { get; set; }
        /// <summary>
        /// 会员账户剩余积分
        /// </summary>
        public decimal MemberAccountScore { get; set; }
        /// <summary>
        /// 当前单据被引用的退货单列表
        /// </summary>
        public List<Models.BillTotalQuery> RefReturnBills { get; set; }
    }

    /// <summary>
    /// 销售商品明细查询的返回响应类
    /// </summary>
    public class BillQueryResponseNew
    {
        /// <summary>
        /// 销售商品明细
        /// </summary>
        public Bill Bill { get; set; }
 
        /// <summary>
        /// 当前单据被引用的退货单列表
        /// </summary>
        public List<BillTotalQuery> RefReturnBills { get; set; }
    }
}
