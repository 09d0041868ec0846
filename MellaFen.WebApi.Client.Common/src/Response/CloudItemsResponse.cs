using System.Collections.Generic;
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class CloudItemsResponse : ApiResponse
    {
        /// <summary>
        /// This is a public field, not a property; Newtonsoft.Json still reads and writes public
        /// fields.
        /// </summary>
        public List<ItemCreateResponse> FuzzyItems;
        // 自动码类型
        // 13 EAN-13码 (不固定码)
        // 04 UPC-A码 (不固定码)
        // 11 顺序码  (不固定码)
        // 02 随机码  (固定码)
        public string ItemType { get; set; }
    }
}
