using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 单据集合接口响应类(PI方式)
    /// </summary>
    public class SheetListQueryPIResponse : ApiResponse
    {
        #region 属性

        /// <summary>
        /// 数据数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 数据集合
        /// </summary>
        public List<SheetQueryPurchase> Sheets { get; set; }

        #endregion
    }
}
