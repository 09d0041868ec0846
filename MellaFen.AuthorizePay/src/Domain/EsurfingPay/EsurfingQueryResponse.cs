/*
 * Maps a query reply onto the common pay result. It differs from EsurfingPayResponse in two ways:
 * a successful query also reports the paid amount, and states C and G both count as closed.
 */
namespace MellaFen.AuthorizePay.Domain.EsurfingPay
{
    /// <summary>
    /// 查询响应
    /// </summary>
    internal class EsurfingQueryResponse : EsurfingPayResponse
    {
        /// <summary>
        /// 获取当前支付结果
        /// </summary>
        /// <returns></returns>
        public override ResponseCommonResult GetCurrentPayResult()
        {
            ResponseCommonResult result = new ResponseCommonResult();
            // No result object means the call itself failed, and it is reported with the gateway's
            // error code and message.
            if ((this.Result == null))
            {
                result.PayResult = PayResult.FAILED;
                result.ErrorCode = this.ErrorCode;
                result.ErrorMessage = this.ErrorMsg;
                return result;
            }
            switch (this.Result.TransStatus)
            {
                case "B":
                    result.PayResult = PayResult.SUCCESS;
                    result.OutTradeNo = this.Result.OurTransNo;
                    decimal num = 0;
                    // transAmt is in fen, so "150" gives 1.50. A missing or unparseable value
                    // gives 0 instead of throwing.
                    result.PayAmount = ((decimal.TryParse(this.Result.TransAmt, out num) ? num : decimal.Zero) / new decimal(100));
                    break;

                case "A":
                    result.PayResult = PayResult.PAYWAITING;
                    result.OutTradeNo = this.Result.OurTransNo;
                    result.ErrorMessage = "交易尚未结束，请等待客户付款完成";
                    break;

                case "C":
                case "G":
                    result.PayResult = PayResult.CLOSED;
                    result.OutTradeNo = this.Result.OurTransNo;
                    result.ErrorCode = this.ErrorCode;
                    // Falls back to a fixed expired-or-cancelled message when the gateway sent
                    // none.
                    result.ErrorMessage = this.ErrorMsg ?? "交易已过期或已取消";
                    break;

                default:
                    result.PayResult = PayResult.UNKNOWN;
                    break;

            }
            return result;
        }
    }
}
