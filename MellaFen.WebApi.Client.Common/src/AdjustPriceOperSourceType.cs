namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// Source of a price adjustment; the Description text is the display label and differs from the
    /// summary for the last two values.
    /// </summary>
    public enum AdjustPriceOperSourceType : byte
    {
        /// <summary>
        /// 商品档案修改
        /// </summary>
        [System.ComponentModel.Description("商品档案修改")]
        IE = 0x00,

        /// <summary>
        /// 商品档案批量修改
        /// </summary>
        [System.ComponentModel.Description("商品档案批量修改")]
        IB = 0x01,


        /// <summary>
        /// 商品样式修改
        /// </summary>
        [System.ComponentModel.Description("商品样式修改")]
        IS = 0x02,

        /// <summary>
        /// 新增商品调价单
        /// </summary>
        [System.ComponentModel.Description("新增商品调价单")]
        IP = 0x03,

        /// <summary>
        /// 前台Pos端快速调价
        /// </summary>
        [System.ComponentModel.Description("前台Pos端快速调价")]
        PS = 0x04,

        /// <summary>
        /// 出入库调价(调拨)
        /// </summary>
        [System.ComponentModel.Description("调拨")]
        CN = 0x05,

        /// <summary>
        /// 采购(销售)价格
        /// </summary>
        [System.ComponentModel.Description("采购")]
        SS = 0x06
    }
}
