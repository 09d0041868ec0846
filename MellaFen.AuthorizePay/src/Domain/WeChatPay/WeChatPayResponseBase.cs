/*
 * Holds the fields of a gateway WeChat Pay reply and reduces them to the common pay result.
 * GetCurrentPayResult checks the communication-level return_code first, then the business
 * result_code and err_code, and maps them to success, waiting or failure.
 */
using System;

namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    class WeChatPayResponseBase : ResponseBase, IResponse
    {

        public string return_code { get; set; }


        public string return_msg { get; set; }

        public string result_code { get; set; }

        public string err_code { get; set; }

        public string err_code_des { get; set; }

        public string trade_state { get; set; }

        public string transaction_id { get; set; }


        public string refund_id { get; set; }

        public string out_refund_no { get; set; }

        public string org_xml_wx { get; set; }

        public int refund_count { get; set; }

        /// <summary>
        /// 撤销标识
        /// </summary>
        public string recall { get; set; }
        /// <summary>
        /// 二维码
        /// </summary>
        public string code_url { get; set; }

        public override ResponseBase.ResponseCommonResult GetCurrentPayResult()
        {
            var return_code = (this.return_code ?? "").ToUpper();
            var result = new ResponseBase.ResponseCommonResult();
            // A non-SUCCESS return_code (upper-cased, with null read as empty) returns at once
            // with only the order reference and error details, leaving PayResult at its default.
            if (return_code != WeChatPayResultCode.SUCCESS.ToUpper())
            {
                result.OutTradeNo = this.transaction_id;
                result.ErrorCode = this.err_code ?? this.return_code;
                result.ErrorMessage = this.err_code_des ?? this.return_msg;
                return result;
            }

            // A missing result_code is treated as FAIL, so a SUCCESS return_code with no
            // result_code ends as FAILED unless err_code is USERPAYING.
            var result_code = (!string.IsNullOrEmpty(this.result_code) ? this.result_code.Trim().ToUpper() : WeChatPayResultCode.FAIL);
            var err_code = (this.err_code ?? "").ToUpper().Trim();
            if (result_code == WeChatPayResultCode.SUCCESS)
            {
                result.PayResult = PayResult.SUCCESS;
                result.OutTradeNo = this.transaction_id;
            }
            else if (result_code == WeChatPayResultCode.FAIL && err_code == WeChatPayResultCode.INRROCESS)
            {
                result.PayResult = PayResult.PAYWAITING;
                result.OutTradeNo = this.transaction_id;
            }
            else
            {
                result.PayResult = PayResult.FAILED;
                result.OutTradeNo = this.transaction_id;
                // Error code and message fall back to return_code and return_msg when the detailed
                // ones are null. WriteToHistoryLog is false only for AUTH_CODE_INVALID.
                result.ErrorCode = this.err_code ?? this.return_code;
                result.ErrorMessage = this.err_code_des ?? this.return_msg;
                result.WriteToHistoryLog = !(err_code == "AUTH_CODE_INVALID");
            }

            return result;
        }
    }
}
