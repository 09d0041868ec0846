/*
 * Holds one goods record as plain get/set properties with no behaviour of its own, so whatever
 * fills it decides every value. Yes/no settings come in two forms: string flags that carry
 * character codes, and the bool Allow* switches. The brand, category and vendor ids are nullable,
 * while the unit id is not.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 商品档案; the flags are character codes sent as text, for example "Y" or "N".
    /// </summary>
    public class Item
    {
        public long Id { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        public string ShortName { get; set; }
        public string Mnemonic { get; set; }
        public string Status { get; set; }
        public string Specification { get; set; }
        public decimal PackFactor { get; set; }
        public long UnitId { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// These three ids may be null, whereas UnitId cannot be null and reads 0 when never set.
        /// </summary>
        public long? BrandId { get; set; }
        public long? CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public long? VendorId { get; set; }
        public string DeductType { get; set; }
        public decimal? DeductValue { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Being strings, these flags can hold any text, not only the codes named in the class
        /// summary, so readers must compare exactly.
        /// </summary>
        public string IsStock { get; set; }
        public string IsSerialNumberManagement { get; set; }
        public string IsDiscount { get; set; }
        public short ValidityDays { get; set; }
        public decimal MinPrice { get; set; }
        public decimal PurcPrice { get; set; }
        public decimal SalePrice { get; set; }
        /// <summary>
        /// Five separate member price fields, each a non-nullable decimal that reads 0 when it is
        /// not set.
        /// </summary>
        public decimal VipPrice { get; set; }
        public decimal VipPrice2 { get; set; }
        public decimal VipPrice3 { get; set; }
        public decimal VipPrice4 { get; set; }
        public decimal VipPrice5 { get; set; }
        public string MeasureFlag { get; set; }
        public string ImagePath { get; set; }
        public string IsScore { get; set; }
        public int ScoreValue { get; set; }
        public DateTime? ProductionDate { get; set; }
        public string SelfCode { get; set; }
        public string IsJuicing { get; set; }
        /// <summary>
        /// Unlike the string flags above, these switches are bool and default to false.
        /// </summary>
        public bool AllowChangePrice { get; set; }
        public bool AllowDiscount { get; set; }
        public bool AllowGive { get; set; }
        public bool AllowPromotion { get; set; }
        public bool AllowMemberDiscount { get; set; }
    }
}
