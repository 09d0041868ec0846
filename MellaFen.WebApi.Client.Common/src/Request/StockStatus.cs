namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 库存状态
    /// </summary>
    public enum StockStatus
    {
        /// <summary>
        /// 满库存
        /// </summary>
        FullStock = 1,

        /// <summary>
        /// 缺库存
        /// </summary>
        LackStock = 2
    }
}
