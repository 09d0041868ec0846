/*
 * Models the Alipay trade-pay reply. AlipayTradePayResult holds the fields of the JSON object
 * alipay_trade_pay_response, with amounts and times kept as strings. AlipayResponse wraps it and
 * maps Code onto PayResult. Status gives a coarse outcome. GetCurrentPayResult parses time and
 * amounts into a ResponseCommonResult with trade number, discount and error details.
 * ChangeAsQueryRequest converts the original request into an AlipayQueryRequest so the trade can
 * be queried.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayTradePayResult : AlipayAopResultBase
    {
        [JsonProperty("buyer_logon_id")]
        public string BuyerLogonId { get; set; }

        [JsonProperty("buyer_pay_amount")]
        public string BuyerPayAmount { get; set; }

        [JsonProperty("card_balance")]
        public string CardBalance { get; set; }

        [JsonProperty("fund_bill_list")]
        public List<AlipayTradeFundBill> FundBillList { get; set; }

        /// <summary>
        /// Parsed into OutTradeTime by GetCurrentPayResult.
        /// </summary>
        [JsonProperty("gmt_payment")]
        public string GmtPayment { get; set; }

        [JsonProperty("invoice_amount")]
        public string InvoiceAmount { get; set; }

        [JsonProperty("open_id")]
        public string OpenId { get; set; }

        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        [JsonProperty("point_amount")]
        public string PointAmount { get; set; }

        /// <summary>
        /// Subtracted from TotalAmount to derive Coupon_fee on success.
        /// </summary>
        [JsonProperty("receipt_amount")]
        public string ReceiptAmount { get; set; }

        [JsonProperty("store_name")]
        public string StoreName { get; set; }

        /// <summary>
        /// Parsed as the result's PayAmount. Text that fails to parse counts as 0.
        /// </summary>
        [JsonProperty("total_amount")]
        public string TotalAmount { get; set; }

        [JsonProperty("trade_no")]
        public string TradeNo { get; set; }
        [JsonProperty("voucher_detail_list")]
        public List<Alipayvoucher> voucher_detail_list { get; set; }

        [JsonProperty("trade_status")]
        public string trade_status { get; set; }

        [JsonProperty("mdiscount_amount")]
        public string mdiscount_amount { get; set; }

        [JsonProperty("send_pay_date")]
        public string send_pay_date { get; set; }
    }

    class AlipayResponse : AlipayResponseBase<AlipayTradePayResult>
    {
        [JsonProperty("alipay_trade_pay_response")]
        public AlipayTradePayResult Response { get; set; }

        /// <summary>
        /// Same mapping as the refund reply: null is UNKNOWN, "10000" is SUCCESS, "10003" is
        /// PAYWAITING, and any other code is FAILED.
        /// </summary>
        public override PayResult Status
        {
            get
            {
                if (Response != null)
                {
                    if (Response.Code == "10000")
                    {
                        return PayResult.SUCCESS;
                    }
                    else if (Response.Code == "10003")
                    {
                        return PayResult.PAYWAITING;
                    }
                    return PayResult.FAILED;
                }
                return PayResult.UNKNOWN;
            }
        }

        public override ResponseBase.ResponseCommonResult GetCurrentPayResult()
        {
            ResponseBase.ResponseCommonResult rResult = new ResponseBase.ResponseCommonResult();
            if (Response == null)
                return rResult;
            // A non-empty SubCode makes the error fields use SubCode and SubMsg rather than Code
            // and Msg.
            bool isSuccessSub = !string.IsNullOrEmpty(Response.SubCode);

            DateTime outTradeTime = DateTime.Now;
            // On a parse failure, TryParse sets outTradeTime to DateTime.MinValue, overwriting the
            // DateTime.Now set above.
            DateTime.TryParse((Response == null ? "" : Response.GmtPayment), out outTradeTime);

            decimal amount = 0.0M;
            // An unparsable or missing total leaves amount at 0.
            decimal.TryParse((Response == null ? "" : Response.TotalAmount), out amount);

            switch ((Response == null ? "" : Response.Code))
            {
                case "10000":   // OK
                    rResult.PayResult = PayResult.SUCCESS;
                    rResult.OutTradeNo = Response.TradeNo;
                    // Formats the time as a 24-hour timestamp.
                    rResult.OutTradeTime = outTradeTime.ToString("yyyy-MM-dd HH:mm:ss");
                    rResult.PayAmount = amount;
                    // Coupon_fee is total minus receipt. For example, total "10.00" and receipt
                    // "8.50" give "1.50". A missing receipt counts as 0, so the whole total
                    // becomes the fee.
                    decimal total, receipt;
                    total = receipt = 0.0M;
                    decimal.TryParse(Response.TotalAmount, out total);
                    decimal.TryParse(Response.ReceiptAmount, out receipt);
                    rResult.Coupon_fee = (total - receipt).ToString();
                    break;
                case "10003":   // not yet
                    // A payment still waiting records only the trade number, with no time or
                    // amount.
                    rResult.PayResult = PayResult.PAYWAITING;
                    rResult.OutTradeNo = Response.TradeNo;
                    break;
                case "40004":
                    rResult.PayResult = PayResult.FAILED;
                    rResult.OutTradeNo = Response.TradeNo;

                    rResult.ErrorCode = isSuccessSub ? Response.SubCode : Response.Code;
                    rResult.ErrorMessage = isSuccessSub ? Response.SubMsg : Response.Msg;
                    rResult.OutTradeTime = outTradeTime.ToString("yyyy-MM-dd HH:mm:ss");
                    rResult.PayAmount = amount;
                    // False only when the sub code is exactly ACQ.PAYMENT_AUTH_CODE_INVALID.
                    // Failures with no sub code, or any other sub code, are still written.
                    rResult.WriteToHistoryLog = !isSuccessSub || Response.SubCode != "ACQ.PAYMENT_AUTH_CODE_INVALID";
                    break;
                default:
                    // Any unrecognised code is UNKNOWN but still carries error details, time and
                    // amount.
                    rResult.PayResult = PayResult.UNKNOWN;
                    rResult.ErrorCode = isSuccessSub ? Response.SubCode : Response.Code;
                    rResult.ErrorMessage = isSuccessSub ? Response.SubMsg : Response.Msg;
                    rResult.OutTradeTime = outTradeTime.ToString("yyyy-MM-dd HH:mm:ss");
                    rResult.PayAmount = amount;
                    break;
            }
            return rResult;
        }

        /// <summary>
        /// queryTime is ignored. Each call gives the same mapped AlipayQueryRequest.
        /// </summary>
        public override IRequest ChangeAsQueryRequest(IRequest request, int queryTime)
        {
            return AutoMapping.ChangeAs<RequestBase, AlipayQueryRequest>(request as RequestBase);
        }

        public override void CheckSign()
        {

        }
    }
}
