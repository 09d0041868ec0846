/*
 * Parameters for creating a stock-check batch: range, detail and method text, plus a flag for the
 * existing-check validation.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDTCreateBatchNoRequest : TDBaseRequest
    {
        public TDTCreateBatchNoRequest()
        {
            // Turns the check on by default, so only callers that explicitly set false skip it.
            ValidNoApproved=true;
        }
        //盘点范围 1整店盘点,2抽样盘点
        public int CheckRange { get; set; }
        //盘点模式对应的细节: 小于10000的数字表示抽样盘点的抽样个数
        public string CheckDetail { get; set; }
        //抽盘方式
        public string Memo { get; set; }
        /// <summary>
        /// 是否校验是否已存在盘点,一般类型枚举StockCheckAddOper调用此方法时为false,其他为true
        /// </summary>
        public bool ValidNoApproved { get; set; } 
    }
}
