namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDAutoItemCodeRequest : TDBaseRequest
    {
        /// <summary>
        /// 品类编码
        /// </summary>
        public string CategoryCode { get; set; }
        /// <summary>
        /// 计量方式
        /// </summary>
        public char MeasureFlag { get; set; }
        /// <summary>
        /// 需要批发商品：传入固定值Wholesale
        /// </summary>
        public string Type { get; set; }
    }
}
