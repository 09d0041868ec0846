using System;
using System.Collections.Generic;

namespace MellaFen.Client.Model.Request
{
    /// <summary>
    /// 查询外卖订单请求参数
    /// </summary>
    public class OrderRequest
    {
        /// <summary>
        /// 门店标识及外卖平台类型
        /// </summary>
        public List<PoisViewModel> pois { get; set; }
        /// <summary>
        /// 订单编号，为空则不限制
        /// </summary>
        public long orderId { get; set; }
        /// <summary>
        /// 查找模式，详细规则为：(订单编号)?+ 订单标识 +美团企业 ID+ 门店 ID
        /// </summary>
        public string filter { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 当前第几页
        /// </summary>
        public int page { get; set; }
        /// <summary>
        /// 每页返回多少条记录
        /// </summary>
        public int pageSize { get; set; }
    }
    /// <summary>
    /// 门店ID及外卖平台类型
    /// </summary>
    public class PoisViewModel
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        public long PoiId { get; set; }
        /// <summary>
        /// 外卖平台类型
        /// 1-美团，2-饿了么
        /// </summary>
        public string Type { get; set; }
    }
}
