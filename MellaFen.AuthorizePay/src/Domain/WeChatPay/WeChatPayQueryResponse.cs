/*
 * Maps a WeChat Pay query reply onto a common pay result by checking return_code, then
 * result_code, then trade_state. Only a successful trade fills in the amount and completion time.
 */
using System;
using System.Globalization;
using TDPayCore;

namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
	class WeChatPayQueryResponse : WeChatPayResponseBase
	{
		/// <summary>
		/// The amount is in fen and is converted to yuan on success.
		/// </summary>
		public int total_fee { get; set; }
		/// <summary>
		/// 支付完成时间
		/// </summary>
		public string time_end { get; set; }
		public override ResponseBase.ResponseCommonResult GetCurrentPayResult()
		{
			var result = new ResponseBase.ResponseCommonResult();
			// The comparison ignores case, and a null return_code counts as a failure.
			if (((return_code ?? "")).ToUpper().Equals("SUCCESS"))
			{
				string resultCode = string.IsNullOrEmpty(this.result_code) ? "FAIL" : this.result_code.Trim().ToUpper();
				string errorCode = (err_code ?? "").ToUpper().Trim();
				// A missing trade_state becomes NOTPAY, which falls to the default branch and is
				// reported as FAILED.
				string tradeStatus = ((trade_state ?? "NOTPAY")).Trim().ToUpper();
				if (resultCode == "SUCCESS")
				{
					switch (tradeStatus)
					{
						case "SUCCESS":
							result.PayResult = PayResult.SUCCESS;
							result.OutTradeNo = this.transaction_id;
							// Fen to yuan: 1230 becomes 12.30.
							result.PayAmount = Math.Round(Convert.ToDecimal(this.total_fee), 2) / 100;
							// time_end must match yyyyMMddHHmmss or ParseExact throws. It is
							// rewritten as "yyyy-MM-dd HH:mm:ss".
							result.OutTradeTime = DateTime.ParseExact(this.time_end, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss");
							break;
						case "REVOKED":
							result.PayResult = PayResult.CLOSED;
							result.OutTradeNo = this.transaction_id;
							break;
						case "USERPAYING":
							result.PayResult = PayResult.PAYWAITING;
							result.OutTradeNo = this.transaction_id;
							result.ErrorMessage = "交易尚未结束，请等待客户付款完成";
							break;
						case "PAYERROR":
						// PAYERROR and every unlisted state, such as NOTPAY, end here as FAILED.
						default:
							result.PayResult = PayResult.FAILED;
							result.OutTradeNo = this.transaction_id;
							result.ErrorCode = err_code ?? tradeStatus;
							result.ErrorMessage = err_code_des ?? "交易不存在或已撤销";
							break;
					}
				}
				else
				{
					result.PayResult = PayResult.FAILED;
					result.OutTradeNo = this.transaction_id;
					result.ErrorCode = err_code ?? return_code;
					result.ErrorMessage = (err_code_des ?? return_msg);               
				}
			}
			else
			{
				// PayResult is left at the value the new result object starts with, and only the
				// identifiers and error text are copied.
				result.OutTradeNo = this.transaction_id;
				result.ErrorCode = err_code ?? return_code;
				result.ErrorMessage = err_code_des ?? return_msg;
			}
			return result;
		}
	}
}
