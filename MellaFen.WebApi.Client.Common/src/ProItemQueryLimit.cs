namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// Bit flags, each a distinct power of two, so values combine with OR; General is 1 rather than
    /// 0, so no value means "none".
    /// </summary>
    public enum ProItemQueryLimit
    {
        /// <summary>
        /// 没有附加条件
        /// </summary>
        General = 1,

        /// <summary>
        /// 关联商品条码
        /// </summary>
        Bind = 2,

        /// <summary>
        /// 自营（剔除加盟商)
        /// </summary>
        IsStock = 4,

        /// <summary>
        /// 没有停采
        /// </summary>
        NotPurchaseStop = 8,

        /// <summary>
        /// 没有停用
        /// </summary>
        NotWeedOut = 16,

        /// <summary>
        /// 没有停售
        /// </summary>
        NotSaleStop = 32,

        /// <summary>
        /// 没有捆绑(在关联商品条码时才起作用)
        /// </summary>
        NotBind = 64,

        /// <summary>
        /// 没有加盟费
        /// </summary>
        NotAffiliation = 128,

        /// <summary>
        /// 不要条码为空的商品，在门店商品查询中是默认是查询出全部的
        /// </summary>
        QueryNoBarcodeItem = 256,

        /// <summary>
        /// 加盟商收取加盟费是要按先进先出
        /// </summary>
        OrderByAffiliationFirst = 512,

        /// <summary>
        /// 直发和套餐的共用
        /// </summary>
        IsStockAndPackage = 1024,

        /// <summary>
        /// 查询出的商品不能不是套餐商品
        /// </summary>
        SheetPackage = 2048,

        /// <summary>
        /// 商品不能拆零
        /// </summary>
        SheetSplit = 4096,

        /// <summary>
        /// 关联或者自营
        /// </summary>
        IsBindOrStock = 8192,

        /// <summary>
        /// 是否可以参加活动
        /// </summary>
        IsPromotion = 16384,

        /// <summary>
        /// 查询出计量方式为称重的商品
        /// </summary>
        OnlyWeightMeasureFlag = 32768,

        /// <summary>
        /// 查询出的商品不能不是通用商品 
        /// </summary>
        GeneralOrSheetSplitOrSheetPackage = 65536
    }
}
