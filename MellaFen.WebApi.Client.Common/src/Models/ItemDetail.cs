using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Component line of a product bundle; Status is JsonIgnore and so is never exchanged with the
    /// server.
    /// </summary>
    public class ItemDetail
    {
        /// <summary>
        /// 明细里的商品Id
        /// </summary>
        public long DetailItemId { get; set; }

        /// <summary>
        ///数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        ///单价
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        ///是否是库存类或服务类
        ///1 库存 0 服务
        /// </summary>
        public string IsStock { get; set; }


        /// <summary>
        /// Flag string, carried unchanged with no doc comment.
        /// </summary>
        public string IsSerialNumberManagement { get; set; }
        /// <summary>
        ///商品状态
        /// </summary>
        [JsonIgnore]
        public string Status { get; set; }
        /// <summary>
        ///数量转换比
        /// </summary>
        public decimal ConversionRetio { get; set; }
    }
}
