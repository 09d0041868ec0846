using System;
using MellaFen.Client.Common;
using MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    ///     POSPro的商品VIP价格
    /// </summary>
    public class ItemVipPrice
    {
        public long Id
        {
            get;
            set;
        }

        public long TenantId
        {
            get;
            set;
        }

        /// <summary>
        /// VIP价格
        /// </summary>
        public decimal VipPrice { get; set; }

        /// <summary>
        /// VIP价格2
        /// </summary>
        public decimal VipPrice2 { get; set; }

        /// <summary>
        /// VIP价格3
        /// </summary>
        public decimal VipPrice3 { get; set; }

        /// <summary>
        /// VIP价格4
        /// </summary>
        public decimal VipPrice4 { get; set; }

        /// <summary>
        /// VIP价格5
        /// </summary>
        public decimal VipPrice5 { get; set; }

        /// <summary>
        /// 是否参与折扣
        /// </summary>
        public PosBoolValue IsDiscount { get; set; }
    }

    /// <summary>
    /// POPS商品基本信息
    /// </summary>
    public class Item : BaseEntity, ICloneable
    {
        /// <summary>
        ///     POS商品数据构造函数
        /// </summary>
        public Item()
        {
            // Defaults for a new item: general type, stock-tracked, sellable and discountable,
            // with no serial number or colour/size. DeductType "N" means no stock deduction.
            ItemType = PosItemType.General;
            DeductType = "N";
            IsStock = PosBoolValue.Yes;
            Status = PosItemStatus.Normal;
            IsSerialNo = PosBoolValue.No;
            IsColorSize = PosBoolValue.No;
            IsDiscount = PosBoolValue.Yes;
        }

        /// <summary>
        ///     主键
        /// </summary>
        public long Id
        {
            get;
            set;
        }

        public long TenantId
        {
            get;
            set;
        }

        /// <summary>
        ///     商品编码
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        ///     商品名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        ///     商品简称
        /// </summary>
        public string ShortName
        {
            get;
            set;
        }

        /// <summary>
        ///     助记符
        /// </summary>
        public string Mnemonic
        {
            get;
            set;
        }

        /// <summary>
        ///     商品规格
        /// </summary>
        public string Specification
        {
            get;
            set;
        }

        /// <summary>
        ///     单位id
        /// </summary>
        public long UnitId
        {
            get;
            set;
        }

        /// <summary>
        ///     单位名称
        /// </summary>
        public string UnitName
        {
            get;
            set;
        }

        /// <summary>
        ///     商品类别（商品类别主键Id）
        /// </summary>
        public long? CategoryId
        {
            get;
            set;
        }

        /// <summary>
        /// 商品类别编码
        /// </summary>
        public string CategoryCode
        {
            get;
            set;
        }

        /// <summary>
        ///     商品品牌Id
        /// </summary>
        public long? BrandId
        {
            get;
            set;
        }

        /// <summary>
        ///     商品进价
        /// </summary>
        public decimal PurcPrice
        {
            get;
            set;
        }

        /// <summary>
        ///     商品售价
        /// </summary>
        public decimal SalePrice
        {
            get;
            set;
        }

        /// <summary>
        /// VIP价格
        /// </summary>
        public decimal VipPrice { get; set; }

        /// <summary>
        /// VIP价格2
        /// </summary>
        public decimal VipPrice2 { get; set; }

        /// <summary>
        /// VIP价格3
        /// </summary>
        public decimal VipPrice3 { get; set; }

        /// <summary>
        /// VIP价格4
        /// </summary>
        public decimal VipPrice4 { get; set; }

        /// <summary>
        /// VIP价格5
        /// </summary>
        public decimal VipPrice5 { get; set; }

        /// <summary>
        ///     商品底价
        /// </summary>
        public decimal MinPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 是否参与折扣
        /// </summary>
        public PosBoolValue IsDiscount { get; set; }


        /// <summary>
        ///     商品类型
        /// </summary>
        public PosItemType ItemType
        {
            get;
            set;
        }

        /// <summary>
        ///     扣款类型，扣库存（Y/N）
        /// </summary>
        public string DeductType
        {
            get;
            set;
        }

        /// <summary>
        ///     扣率
        /// </summary>
        public decimal? DeductValue
        {
            get;
            set;
        }

        /// <summary>
        ///     包装系数
        /// </summary>
        public decimal PackFactor
        {
            get;
            set;
        }

        /// <summary>
        /// 有效期
        /// </summary>
        public short ValidityDays
        {
            get;
            set;
        }

        /// <summary>
        ///     商品做法
        /// <remarks>电子秤使用</remarks>
        /// </summary>
        public string IsJuicing
        {
            get;
            set;
        }

        /// <summary>
        ///     是否进销存商品（0：否1：是）
        /// </summary>
        public PosBoolValue IsStock
        {
            get;
            set;
        }


        /// <summary>
        ///     商品状态（0：不可售1：可售）
        /// </summary>
        public PosItemStatus Status
        {
            get;
            set;
        }


        /// <summary>
        ///     首字母
        /// </summary>
        public string FirstWord
        {
            get;
            set;
        }

        /// <summary>
        ///     是否为序列号商品（0：否 1：是）
        /// </summary>
        public PosBoolValue IsSerialNo
        {
            get;
            set;
        }

        /// <summary>
        ///     是否为颜色尺码商品（0：否 1：是）
        /// </summary>
        public PosBoolValue IsColorSize
        {
            get;
            set;
        }

        /// <summary>
        ///     商品描述信息
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        ///     商品计量单位，数量永远正（Z），数量可正可负（F）
        /// </summary>
        public string MeasureFlag
        {
            get;
            set;
        }

        /// <summary>
        ///     添加多个条码，以逗号分割
        /// </summary>
        public string Multcodes
        {
            get;
            set;
        }

        /// <summary>
        ///     图片商品路径
        /// </summary>
        public string ImagePath
        {
            get;
            set;
        }

        /// <summary>
        ///     是否计算积分
        /// </summary>
        public string IsScore
        {
            get;
            set;
        }

        /// <summary>
        ///     进价日期
        /// </summary>
        public DateTime? ProductionDate
        {
            get;
            set;
        }

        /// <summary>
        ///     积分值
        /// </summary>
        public int ScoreValue
        {
            get;
            set;
        }

        /// <summary>
        ///     初始库存
        /// </summary>
        public decimal InitialStock
        {
            get;
            set;
        }

        /// <summary>
        ///     颜色id
        /// </summary>
        public long? ItemColorId
        {
            get;
            set;
        }

        /// <summary>
        ///     尺码Id
        /// </summary>
        public long? ItemSizeId
        {
            get;
            set;
        }

        /// <summary>
        /// Soft-delete flag. Rows are marked rather than removed.
        /// </summary>
        public bool DeleteFlag { get; set; }

        public string SelfCode { get; set; }

        public long? VendorId { get; set; }

        public bool AllowChangePrice { get; set; }

        public bool AllowDiscount { get; set; }

        public bool AllowGive { get; set; }

        public bool AllowPromotion { get; set; }

        public bool AllowMemberDiscount { get; set; }

        /// <summary>
        /// 克隆商品
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Shallow copy. Reference members such as strings are shared, and nullable and value
            // fields are copied.
            return MemberwiseClone();
        }
    }
}
