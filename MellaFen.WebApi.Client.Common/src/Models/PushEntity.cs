using System.Collections.Generic;
using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Server push wrapper. PushDataType selects how EntityList and Data are read, and EntityId
    /// lists the ids to acknowledge back to the server.
    /// </summary>
    public class PushEntity<T>
    {
        /// <summary>
        /// 1、商品 2、小票 98、促销活动  99、系统推送信息
        /// </summary>
        public int PushDataType { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 更新实体ID 以此传回服务端
        /// </summary>
        public long[] EntityId { get; set; }
        /// <summary>
        /// 更新对象列表
        /// </summary>
        public List<T> EntityList { get; set; }
        /// <summary>
        /// 要传输的其他数据
        /// </summary>
        public object Data { get; set; }
    }
}
