namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Barcode settings for weighing scales. The precision fields give the number of decimal places
    /// applied to the digits read from the barcode.
    /// </summary>
    public class ElectronicScale
    {
        /// <summary>
        /// 自动生成电子秤条码标识
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 电子秤条码开头标识
        /// </summary>
        public string CodeFlag { get; set; }
        /// <summary>
        /// 电子秤金额小数位数
        /// </summary>
        public short AmountPricision { get; set; }
        /// <summary>
        /// 重量小数位数
        /// </summary>
        public short WeightPricision { get; set; }
        /// <summary>
        /// 电子秤价格格式0 “&&&&&广X广X广X广X广X” 1 “&&&&广X广X广X广X广X”
        /// </summary>
        public string IsFlagPLUWeightFormat { get; set; }

        /// <summary>
        /// 电子秤条码重量的长度（7,8,9,10）
        /// </summary>
        public short? WeightLength { get; set; }
    }
}
