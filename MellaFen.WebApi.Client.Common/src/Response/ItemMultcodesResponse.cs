using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 商品条形码信息返回响应类
    /// </summary>
    public class ItemMultcodesResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 商品条形码列表
        /// </summary>
        public List<ItemMultcode> ItemMultcodes { get; set; }
    }
}
