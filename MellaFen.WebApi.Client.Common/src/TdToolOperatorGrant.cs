namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 操作员工具授权
    /// </summary>
    public enum TdToolOperatorGrant
    {
        /// <summary>
        /// 营销中心
        /// </summary>
        Marketing = 0x01,

        /// <summary>
        /// 会员商品
        /// </summary>
        Item = 0x02,

        /// <summary>
        /// 报表中心
        /// </summary>
        Report = 0x04,

        /// <summary>
        /// 销售调价
        /// </summary>
        AdjustPrice = 0x08,

        /// <summary>
        /// 销售促销
        /// </summary>
        SalePromotion = 0x10,

        /// <summary>
        /// 订货出库
        /// </summary>
        OrderItem = 0x20,

        /// <summary>
        /// 商品领用
        /// </summary>
        TakeItem = 0x40,

        /// <summary>
        /// 商品退货
        /// </summary>
        ReturnItem = 0x80,

        /// <summary>
        /// 商品调拨
        /// </summary>
        CatchItem = 0x100,

        /// <summary>
        /// 仓内转拨
        /// </summary>
        Transfer = 0x200,

        /// <summary>
        /// 批发配送
        /// </summary>
        WholesaleOrder = 0x400,

        /// <summary>
        /// 批发销售
        /// </summary>
        WholesaleSale = 0x800,

        /// <summary>
        /// 库存盘点
        /// </summary>
        Check = 0x1000,

        /// <summary>
        /// 商品管理
        /// </summary>
        Goods = 0x2000,

        /// <summary>
        /// 采购申请
        /// </summary>
        PiApply = 0x4000,

        /// <summary>
        /// 采购订单
        /// </summary>
        PiGoods = 0x8000,

        /// <summary>
        /// 库存查询
        /// </summary>
        StockQuery = 0x10000,

        /// <summary>
        /// 出库单据
        /// </summary>
        OoSheet = 0x80000,

        /// <summary>
        /// 入库单据
        /// </summary>
        IoSheet = 0x100000,

        /// <summary>
        /// 其他资金（收入）
        /// </summary>
        OtherFundsFund = 0x200000,

        /// <summary>
        /// 其他资金（支出）
        /// </summary>
        OtherFundsOutlayFund = 0x400000,

        /// <summary>
        /// 秤打标
        /// </summary>
        TransferScale = 0x20000,

        /// <summary>
        /// 商品标签
        /// </summary>
        Title = 0x40000,

    }
}
