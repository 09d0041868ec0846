using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 商品档案创建的返回响应类
    /// </summary>
    public class ItemCreateResponse : ApiResponse
    {
        /// <summary>
        /// 商品类型
        /// 1=木材，2=商品
        /// </summary>
        public string ItemType { get; set; }
        /// <summary>
        /// 创建商品记录
        /// </summary>
        public Models.Item CreatedItem { get; set; }
        /// <summary>
        /// 商品类别（创建商品记录时有填写商品类型）
        /// </summary>
        public Category Category { get; set; }
        /// <summary>
        /// 商品品牌（创建商品记录时有填写商品品牌）
        /// </summary>
        public Brand Brand { get; set; }
        /// <summary>
        /// 商品供应商（创建商品记录时有填写商品供应商）
        /// </summary>
        public Vendor Vendor { get; set; }
        /// <summary>
        /// 商品条形码（创建商品记录时有填写商品条形码）
        /// </summary>
        public ICollection<ItemMultcode> ItemMultcodes { get; set; }
    }
}
