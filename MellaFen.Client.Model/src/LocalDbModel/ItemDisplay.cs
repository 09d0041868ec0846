/*
 * Holds one product record for local display and adds a selection flag to BaseEntity. The
 * constructor presets the pack factor to 1, stocking to Yes and status to Normal, so a record with
 * nothing else filled in reads as a normal stocked item.
 */
using MellaFen.Client.Common;
using MellaFen.Client.Model.Enum;
using System;

namespace MellaFen.Client.Model.LocalDbModel
{
    /// <summary>
    /// 商品档案初始化

    /// </summary>
    public class ItemDisplay : BaseEntity
    {
        /// <summary>
        /// 选中状态
        /// </summary>
        public bool isSelected = false;

        public ItemDisplay()
        {
            PackFactor = 1.0f;
            // PosBoolValue and PosItemStatus are marked IsCharValue, so these defaults carry
            // character-code values (Yes is 0x59, Normal is 48) rather than 0 or 1.
            IsStock = PosBoolValue.Yes;
            Status = PosItemStatus.Normal;
        }
        public Int64 ItemId { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string ShortName { get; set; }
        public string Mnemonic { get; set; }
        public string Specification { get; set; }
        public string UnitName { get; set; }
        public Int64 UnitId { get; set; }
        public float PurcPrice { get; set; }
        public float SalePrice { get; set; }
        public float VipPrice { get; set; }
        public float PackFactor { get; set; }
        public float StockQty { get; set; }
        public PosBoolValue IsStock { get; set; }
        public PosItemStatus Status { get; set; }
    }
}
