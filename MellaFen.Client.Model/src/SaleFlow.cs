/*
 * Models one sale line of a bill on the client and implements ISale, mapping the interface's
 * RowNo, Price and Qty onto RowNo, SalePrice and SaleQty. Taste options in ItemTasteList feed two
 * computed views: display texts for the line and an add-on price, whose getter also stores its
 * result in AddPrice. FromItem builds a new line from an API Item, and Clone makes a shallow copy.
 * SaleItemTaste holds one taste row for offline sale lines.
 */
using MellaFen.WebApi.Client.Common;
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.Client.Model
{
    public class SaleFlow : BaseEntity, ISale
    {
        /// <summary>
        /// A new line starts as a Sale with a non-null BillNo and with no discount set in
        /// DiscountType, BakDiscountType or BakDiscountType2.
        /// </summary>
        public SaleFlow()
        {
            DataFlag = PosSaleDataType.Sale;
            BillNo = "";
            DiscountType = PosDiscountType.None;
            BakDiscountType = PosDiscountType.None;
            BakDiscountType2 = PosDiscountType.None;
        }

        #region ISale接口实现
        public long Id { get; set; }

        public PosSaleDataType DataFlag { get; set; }

        public string BillNo { get; set; }

        public int RowNo { get; set; }

        public long ItemId { get; set; }

        public string ItemCode { get; set; }

        /// <summary>
        /// Joins the taste texts with no separator, so an empty array gives an empty string.
        /// </summary>
        public string ItemTasteMemo { get { return string.Join("", ItemTasteArray); } }

        /// <summary>
        /// Returns an empty array when ItemTasteList is null or when no taste passes the
        /// ItemTaste.ITEMTATER_ADDPRICE_FUNC filter. Otherwise it formats each taste that passes
        /// with GetDisplayName, passing MeasureFlag and SaleQty.
        /// </summary>
        public string[] ItemTasteArray
        {
            get
            {
                if (ItemTasteList == null) return new string[] { };
                if (!ItemTasteList.Any(ItemTaste.ITEMTATER_ADDPRICE_FUNC)) return new string[] { };
                return ItemTasteList.Where(ItemTaste.ITEMTATER_ADDPRICE_FUNC).Select(f => f.GetDisplayName(MeasureFlag, SaleQty, true)).ToArray();
            }
        }

        public string Memo { get; set; }

        public decimal AddPrice { get; set; }

        /// <summary>
        /// The getter mirrors SaleMoney and the setter discards the value, so setting Amount
        /// through ISale changes nothing.
        /// </summary>
        public decimal Amount { get { return SaleMoney; } set { } }

        public bool IsLockedAmount { get; set; }

        public string ColorSizeNo { get; set; }

        public decimal OriginalPrice { get; set; }
        private decimal _price;
        public decimal SalePrice { get { return _price; } set { _price = value; } }

        /// <summary>
        /// Reading this property has a side effect. When the positive taste amounts add up to
        /// something non-zero, it overwrites AddPrice; otherwise it returns AddPrice unchanged,
        /// including any value set earlier. AddPrice and Flavor tastes count as a flat add price
        /// and AddQtyPrice tastes as a per-quantity price. Tastes whose AmountOrDiscount is null or
        /// not positive are skipped.
        /// </summary>
        public decimal ItemTastePrice
        {
            get
            {
                decimal itemTasterAddPrice = 0, itemTasterAddQtyPrice = 0;
                if (ItemTasteList != null && ItemTasteList.Any())
                {
                    itemTasterAddPrice = ItemTasteList.Where(f => (f.Type == ItemTasteType.AddPrice || f.Type == ItemTasteType.Flavor) && f.AmountOrDiscount > 0).Sum(f => f.AmountOrDiscount.Value);
                    itemTasterAddQtyPrice = ItemTasteList.Where(f => f.Type == ItemTasteType.AddQtyPrice && f.AmountOrDiscount > 0).Sum(f => f.AmountOrDiscount.Value);
                    if (itemTasterAddPrice != 0 || itemTasterAddQtyPrice != 0)
                    {
                        // For measure flag "Z", the flat add price is spread over the quantity and
                        // the per-quantity price is scaled by it. With a flat 6, a per-quantity 2
                        // and SaleQty 3, the result is 6/3 + 2*3 = 8. A zero SaleQty keeps the
                        // flat add price unspread.
                        if (MeasureFlag == "Z") itemTasterAddPrice = SaleQty == 0 ? itemTasterAddPrice : itemTasterAddQtyPrice == 0 ? itemTasterAddPrice / SaleQty : itemTasterAddPrice / SaleQty + itemTasterAddQtyPrice * SaleQty;
                        else if (itemTasterAddQtyPrice != 0) itemTasterAddPrice += itemTasterAddQtyPrice;
                        // For any measure flag other than "Z", the two sums are simply added: a
                        // flat 6 and a per-quantity 2 give 8, whatever SaleQty is.
                        AddPrice = itemTasterAddPrice;
                    }
                }
                return AddPrice;
            }
        }

        private decimal _qty;

        public decimal SaleQty
        {
            get { return _qty; }
            set
            {
                _qty = value;
            }
        }

        public List<ItemTaste> ItemTasteList { get; set; }

        public decimal SaleMoney { get; set; }

        public PosDiscountType DiscountType { get; set; }

        public PosDiscountType DiscountType1 { get; set; }

        public GiftType GiftType { get; set; }

        public string DeductType { get; set; }

        public decimal DeductValue { get; set; }

        public long SalesmanId { get; set; }

        public string SalesmanCode { get; set; }

        public decimal SalesmanAmt { get; set; }

        public decimal ReturnQty { get; set; }

        public string ItemName { get; set; }

        public string ColorSizeName { get; set; }

        public PosBoolValue IsDiscount { get; set; }

        public decimal VipPrice { get; set; }

        public decimal MinPrice { get; set; }

        public string Specification { get; set; }

        public string UnitName { get; set; }

        public long CategoryId { get; set; }

        public string CategoryCode { get; set; }

        public long BrandId { get; set; }

        public PosDiscountType BakDiscountType { get; set; }

        public decimal BakSalePrice { get; set; }

        public decimal BakSalMoney { get; set; }

        public PosDiscountType BakDiscountType2 { get; set; }

        public decimal BakSalePrice2 { get; set; }

        public decimal BakSalMoney2 { get; set; }

        public PosDiscountType BakDiscountType3 { get; set; }

        public decimal BakSalePrice3 { get; set; }

        public decimal BakSalMoney3 { get; set; }

        public decimal MaxReturnQty { get; set; }

        public decimal CurrentReturnQty { get; set; }

        public string MeasureFlag { get; set; }

        public string ImagePath { get; set; }

        public string IsScore { get; set; }

        public long MemberTimesCardId { get; set; }

        public int ScoreValue { get; set; }

        public string IsJuicing { get; set; }

        public bool AllowPromotion { get; set; }

        public string DiscountSheetNo { get; set; }

        public bool AllowChangePrice { get; set; }

        public bool AllowDiscount { get; set; }

        public bool AllowGive { get; set; }

        public bool AllowMemberDiscount { get; set; }

        public decimal? WeightQty { get; set; }

        public string SerialNumber { get; set; }

        public long VendorId { get; set; }

        /// <summary>
        /// RowNo is narrowed to short on read and widened back on write.
        /// </summary>
        short ISale.RowNo { get { return (short)RowNo; } set { RowNo = value; } }

        decimal ISale.Price { get { return SalePrice; } set { SalePrice = value; } }

        decimal ISale.Qty { get { return SaleQty; } set { SaleQty = value; } }
        #endregion

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares ItemTasteList and its other
        /// reference-type members with the original, and editing the tastes on one line affects
        /// both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Ignores this instance and returns a new line built from the item. SaleMoney is SalePrice
        /// times qty, so a price of 12.5 and qty 2 give 25, and OriginalPrice starts equal to
        /// SalePrice. IsDiscount is Yes only for the exact string "Y". A null BrandId or
        /// DeductValue becomes 0, and the constructor's defaults still apply to every other field.
        /// </summary>
        public ISale FromItem(WebApi.Client.Common.Models.Item entity, decimal qty)
        {
            return new SaleFlow
            {
                ItemId = entity.Id,
                ItemCode = entity.ItemCode,
                ItemName = entity.ItemName,
                Specification = entity.Specification,
                UnitName = entity.UnitName,
                SaleQty = qty,
                SalePrice = entity.SalePrice,
                OriginalPrice = entity.SalePrice,
                MinPrice = entity.MinPrice,
                SaleMoney = entity.SalePrice * qty,
                CategoryCode = entity.CategoryCode,
                BrandId = entity.BrandId.GetValueOrDefault(),
                IsDiscount = entity.IsDiscount == "Y" ? PosBoolValue.Yes : PosBoolValue.No,
                IsScore = entity.IsScore,
                ScoreValue = entity.ScoreValue,
                ImagePath = entity.ImagePath,
                DeductType = entity.DeductType,
                DeductValue = entity.DeductValue.GetValueOrDefault()
            };
        }
    }

    /// <summary>
    /// Offline saleflow itemtaste entity
    /// </summary>
    public class SaleItemTaste : BaseEntity
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SaleItemTaste() { }

        public long ItemTasteId { get; set; }

        public long ItemId { get; set; }

        public int RowNo { get; set; }

        public string Name { get; set; }

        public ItemTasteType Type { get; set; }

        public decimal? AmountOrDiscount { get; set; }
    }
}
