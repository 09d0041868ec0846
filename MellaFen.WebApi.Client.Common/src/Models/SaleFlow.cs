/*
 * One sale line of a POS bill that implements ISale. FromItem builds a fresh line from an Item and
 * a quantity. The explicit ISale.SalesmanId adapts the nullable salesman id to the interface's
 * non-null long. Several ids and the item-detail fields carry Newtonsoft JsonIgnore, so they stay
 * out of serialized JSON.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    //实现了ISale
    public class SaleFlow : ISale
    {

         /// <summary>
         /// Newtonsoft skips this in both directions, so a deserialized row has Id 0; HexId is the
         /// text field that is serialized beside it.
         /// </summary>
         [Newtonsoft.Json.JsonIgnore]
        public long Id { get; set; }
        public string HexId { get; set; }
        public short RowNo { get; set; }
        /// <summary>
        /// Also skipped by Newtonsoft. FromItem sets HexItemId to the same id in lower-case hex, so
        /// 255 becomes "ff" and the id still travels as text.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long ItemId { get; set; }
        public long BrandId { get; set; }
        public long CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public long VendorId { get; set; }
        public string HexItemId { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public decimal? WeightQty { get; set; }
        public decimal Amount { get; set; }
        public bool AllowMemberDiscount { get; set; }
        public bool AllowPromotion { get; set; }
        public bool AllowDiscount { get; set; }
        public bool AllowGive { get; set; }
        public bool AllowChangePrice { get; set; }
        public PosDiscountType DiscountType { get; set; }
        public PosDiscountType DiscountType1 { get; set; }
        public string DiscountSheetNo { get; set; }
        public GiftType GiftType { get; set; }
        public long? SalesmanId { get; set; }
        public long? MemberTimesCardId { get; set; }
        public decimal? SalesmanAmt { get; set; }
        public decimal? ReturnQty { get; set; }
        public string Memo { get; set; }
        public long? SourceSaleFlowId { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal MinPrice { get; set; }
        public string Specification { get; set; }
        public string UnitName { get; set; }

        public string DeductType { get; set; }

        public decimal DeductValue { get; set; }

        public string IsStock { get; set; }

        public string IsSerialNumberManagement { get; set; }


        /// <summary>
        /// 序号，通常自己生成guid
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 商品自定义属性
        /// </summary>
        public string ItemType { get; set; }
        /// <summary>
        /// 商品图片
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// 商品明细列表
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<ItemDetail> ItemDetails { get; set; }

        /// <summary>
        /// 商品明细总价
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public decimal ItemDetailsTotalPrice { get; set; }
        /// <summary>
        /// 是否积分商品
        /// </summary>
        public string IsScore { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int ScoreValue { get; set; }

        /// <summary>
        /// Reading through ISale turns a null SalesmanId into 0. Writing through ISale always
        /// stores a value, so setting 0 this way leaves 0 rather than null.
        /// </summary>
        long ISale.SalesmanId
        {
            get
            {
                return SalesmanId.GetValueOrDefault();
            }
            set
            {
                SalesmanId = value;
            }
        }
        /// <summary>
        /// 衡器标志
        /// </summary>
        public string MeasureFlag { get; set; }


        /// <summary>
        /// MemberwiseClone makes a shallow copy. Value fields are duplicated, but reference members
        /// such as the ItemDetails list are shared, so editing the list through the copy also
        /// changes the original.
        /// </summary>
        public object Clone()
        {
            return (this.MemberwiseClone());
        }

        /// <summary>
        /// Builds and returns a new row and neither reads nor changes this instance. Price and
        /// OriginalPrice both take SalePrice, and Amount is SalePrice times qty, so 12.50 and 3
        /// give 37.50. Null BrandId, VendorId and DeductValue become 0. Unlisted fields such as Id,
        /// RowNo, CategoryId and the discount fields keep their defaults, and a null entity throws
        /// NullReferenceException.
        /// </summary>
        public  ISale FromItem(Item entity, decimal qty)
        {
            SaleFlow newRow = new SaleFlow()
            {
                ItemId = entity.Id,
                ItemCode = entity.ItemCode,
                ItemName = entity.ItemName,
                Specification = entity.Specification,
                UnitName = entity.UnitName,
                AllowMemberDiscount = entity.AllowMemberDiscount,                               
                AllowPromotion = entity.AllowPromotion,
                AllowChangePrice = entity.AllowChangePrice,
                AllowDiscount = entity.AllowDiscount,
                AllowGive = entity.AllowGive,
                Qty = qty,
                Price = entity.SalePrice,
                OriginalPrice = entity.SalePrice,
                MinPrice = entity.MinPrice,
                Amount = entity.SalePrice * qty,
                HexItemId = string.Format("{0:x}", entity.Id),
                CategoryCode = entity.CategoryCode,
                BrandId = entity.BrandId.GetValueOrDefault(),
                VendorId = entity.VendorId.GetValueOrDefault(),
                IsStock = entity.IsStock,
                IsSerialNumberManagement = entity.IsSerialNumberManagement,
                IsScore = entity.IsScore,
                ScoreValue = entity.ScoreValue,
                ItemType = entity.ItemType,
                ImagePath = entity.ImagePath,
                DeductType = entity.DeductType,
                DeductValue = entity.DeductValue.GetValueOrDefault()
            };
            return newRow;
        }
    }
}
