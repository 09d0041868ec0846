/*
 * Interprets a query reply of the signed request flow, whose Response is the query section set by
 * AlipayHaveQuery. Status looks only at the gateway code. GetCurrentPayResult turns trade_status
 * into a pay result with trade number, time, amounts and messages.
 */
using System;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayQueryHaveResponse : AlipayResponseHave
    {
        /// <summary>
        /// Code 10000 gives SUCCESS, 10003 PAYWAITING, any other code FAILED, and a missing
        /// Response UNKNOWN.
        /// </summary>
        public override PayResult Status
        {
            get
            {
                if (Response != null)
                {
                    if (Response.Code == AlipayResultCode.SUCCESS)
                        return PayResult.SUCCESS;
                    else if (Response.Code == AlipayResultCode.INRROCESS)
                        return PayResult.PAYWAITING;
                    else
                        return PayResult.FAILED;
                }
                else
                    return PayResult.UNKNOWN;
            }
        }
        /// <summary>
        /// A missing Response returns a result with default values; a trade_status that does not
        /// parse becomes TRADE_EXCEPT and so falls to the UNKNOWN default.
        /// </summary>
        public override ResponseBase.ResponseCommonResult GetCurrentPayResult()
        {
            ResponseCommonResult commonResult = new ResponseCommonResult();
            if (Response == null)
                return commonResult;
            bool hasSubCode = !string.IsNullOrEmpty(Response.SubCode);
            AlipayTradeStatus tradeStatus1;
            if (!Enum.TryParse<AlipayTradeStatus>(Response.trade_status, out tradeStatus1))
                tradeStatus1 = AlipayTradeStatus.TRADE_EXCEPT;
            switch (tradeStatus1)
            {
                case AlipayTradeStatus.TRADE_SUCCESS:
                    commonResult.PayResult = PayResult.SUCCESS;
                    commonResult.OutTradeNo = Response.TradeNo;
                    commonResult.OutTradeTime = Response.send_pay_date;
                    // PayAmount is the receipt amount and Coupon_fee the gap to the total, e.g.
                    // total "20.00" and receipt "18.50" give "1.50"; an amount that does not parse
                    // counts as 0.
                    decimal outAmount = 0M;
                    decimal totalAmount = 0M;
                    decimal.TryParse(Response.TotalAmount, out totalAmount);
                    decimal.TryParse(Response.ReceiptAmount, out outAmount);
                    commonResult.PayAmount = outAmount;
                    commonResult.Coupon_fee = (totalAmount - commonResult.PayAmount).ToString();
                    break;
                case AlipayTradeStatus.WAIT_BUYER_PAY:
                    commonResult.PayResult = PayResult.PAYWAITING;
                    commonResult.OutTradeNo = Response.TradeNo;
                    // The error code prefers the sub code when one is present.
                    commonResult.ErrorCode = hasSubCode ? Response.SubCode : Response.Code;
                    commonResult.ErrorMessage = "交易尚未结束，请等待客户付款完成";
                    break;
                case AlipayTradeStatus.TRADE_FINISHED:
                case AlipayTradeStatus.TRADE_CLOSED:
                    commonResult.PayResult = PayResult.CLOSED;
                    commonResult.OutTradeNo = Response.TradeNo;
                    commonResult.ErrorCode = hasSubCode ? Response.SubCode : Response.Code;
                    // Prefers SubMsg; without a sub code, a closed trade whose Msg is "Success"
                    // gets a fixed closed-trade message, and otherwise Msg is used as it is.
                    commonResult.ErrorMessage = hasSubCode
                        ? Response.SubMsg
                        : Response.Msg == "Success" && tradeStatus1 == AlipayTradeStatus.TRADE_CLOSED ? "当前交易已关闭" : Response.Msg;
                    break;
                default:
                    commonResult.PayResult = PayResult.UNKNOWN;
                    break;
            }
            return commonResult;
        }
    }
}
