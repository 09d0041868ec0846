namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// POS端统计数据枚举
    /// </summary>
    public enum GeneralViewDataType : byte
    {
        /// <summary>
        /// 零售额
        /// </summary>
        SaleAmount = 0x00,

        /// <summary>
        /// 零售笔数
        /// </summary>
        SaleCount = 0x01,

        /// <summary>
        /// 零售数量
        /// </summary>
        SaleQty = 0x02,

        /// <summary>
        /// 退货金额
        /// </summary>
        ReturnAmount = 0x04,

        /// <summary>
        /// 退货笔数
        /// </summary>
        ReturnCount = 0x05,

        /// <summary>
        /// 储值消费金额
        /// </summary>
        SavingAmount = 0x0a,

        /// <summary>
        /// 储值消费笔数
        /// </summary>
        SavingCount = 0x0b,

        /// <summary>
        /// 交易总金额
        /// </summary>
        TurnoverAmount = 0x14,

        /// <summary>
        /// 交易总笔数
        /// </summary>
        TurnoverCount = 0x15,

        /// <summary>
        /// 会员总数
        /// </summary>
        TotalMemberCount = 0x1e,

        /// <summary>
        /// 新增会员数
        /// </summary>
        AddMemberCount = 0x1f,

        /// <summary>
        /// 库存成本
        /// </summary>
        StockCostAmount = 0x28,

        /// <summary>
        /// 库存零售
        /// </summary>
        StockSaleAmount = 0x29,

        /// <summary>
        /// 库存数量
        /// </summary>
        StockQty = 0x2a,

        /// <summary>
        /// 采购金额
        /// </summary>
        PurchaseAmount = 0x32,

        /// <summary>
        /// 采购数量
        /// </summary>
        PurchaseQty = 0x33,

        /// <summary>
        /// 促销销售额
        /// </summary>
        PromotionSaleAmount = 0x3c,

        /// <summary>
        /// 促销销售数量
        /// </summary>
        PromotionSaleQty = 0x3d,

        /// <summary>
        /// 毛利润
        /// </summary>
        GrossProfit = 0x46,

        /// <summary>
        /// 毛利润点数
        /// </summary>
        GrossProfitPercent = 0x47,

        /// <summary>
        /// 各业绩提成销售额之和
        /// </summary>
        SalemanDeductAmount = 0x50,

        /// <summary>
        /// 前几名业绩提成
        /// </summary>
        SalemanTopDeduct = 0x51
    }
}
