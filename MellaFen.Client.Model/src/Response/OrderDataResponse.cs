using System.Collections.Generic;

namespace MellaFen.Client.Model.Response
{
    /// <summary>
    /// Lowercase names match the JSON field names received. pageSize is the requested page size;
    /// orders may hold fewer on the last page.
    /// </summary>
    public class OrderDataResponse
    {

        /// <summary>
        /// 当前页码，用于分页处理
        /// </summary>
        public int page { get; set; }
        /// <summary>
        /// 每页记录数
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// 总记录数(除去分页形成的截断数据)，用于分页处理(对应美团或饿了么的接口文档指符时就累加了)
        /// </summary>
        public int total { get; set; }
        /// <summary>
        /// 订单列表
        /// </summary>
        public List<OrderDto> orders { get; set; }
    }
}
