namespace MellaFen.AuthorizePay.Domain.EsurfingPay
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// 翼支付退款请求：按原订单号退回 TransAmt
    /// </summary>
    internal class EsurfingReturnRequest : EsurfingRequestBase
    {
        public override string GetApiName()
        {
            return "https://webpaywg.bestpay.com.cn/refund/refundOrder";
        }

        /// <summary>
        /// Refunds and cancels are both tracked by RefundReqNo, because EsurfingCancelRequest
        /// inherits this method.
        /// </summary>
        public override string GetOrderNo()
        {
            return this.RefundReqNo;
        }

        public override IDictionary<string, string> GetParameters()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("merchantId", this.MerchantId);
            parameters.Add("merchantPwd", this.MerchantPwd);
            parameters.Add("oldOrderNo", this.OldOrderNo);
            parameters.Add("oldOrderReqNo", this.OldOrderReqNo);
            parameters.Add("refundReqNo", this.RefundReqNo);
            parameters.Add("refundReqDate", this.RefundReqDate);
            // Convert.ToInt32 rounds half to even, so 12.345 yuan becomes 1234.5 fen and is sent
            // as 1234. Amounts beyond int range throw OverflowException.
            parameters.Add("transAmt", Convert.ToInt32(this.TransAmt * new decimal(100)).ToString());   //单位为元，这里转为分
            parameters.Add("channel", this.Channel);
            return parameters;
        }

        /// <summary>
        /// The MAC string repeats the sent fields under upper-case names, uses the same fen
        /// conversion and puts the key last. channel is sent but is not covered by the MAC.
        /// </summary>
        public override string GetMacParameters()
        {
            StringBuilder parameters = new StringBuilder();
            parameters.Append("MERCHANTID=").Append(this.MerchantId);
            parameters.Append("&MERCHANTPWD=").Append(this.MerchantPwd);
            parameters.Append("&OLDORDERNO=").Append(this.OldOrderNo);
            parameters.Append("&OLDORDERREQNO=").Append(this.OldOrderReqNo);
            parameters.Append("&REFUNDREQNO=").Append(this.RefundReqNo);
            parameters.Append("&REFUNDREQDATE=").Append(this.RefundReqDate);
            parameters.Append("&TRANSAMT=").Append(Convert.ToInt32(this.TransAmt * new decimal(100)).ToString());
            parameters.Append("&KEY=").Append(EsurfingPayParam.MD5Key);
            return parameters.ToString();
        }

        public override IResponse HandleResponseResult(object responseData)
        {
            // A null reply returns null rather than an error response, so callers must handle
            // null.
            if (responseData == null)
            {
                return null;
            }
            return AuthorizePayFunc.TryJsonDeserializeObject<EsurfingPayResponse>(responseData.ToString());
        }
    }

    /// <summary>
    /// 翼支付撤销请求：撤销尚未完成的原订单，应答与退款相同
    /// </summary>
    internal class EsurfingCancelRequest : EsurfingReturnRequest
    {
        public override string GetApiName()
        {
            return "https://webpaywg.bestpay.com.cn/reverse/reverseOrder";
        }

        /// <summary>
        /// Cancel sends OrderNo, OrderReqNo and OrderDate under the old-order names. The refund
        /// number, refund date and amount are not sent.
        /// </summary>
        public override IDictionary<string, string> GetParameters()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("merchantId", this.MerchantId);
            parameters.Add("merchantPwd", this.MerchantPwd);
            parameters.Add("oldOrderNo", this.OrderNo);
            parameters.Add("oldOrderReqNo", this.OrderReqNo);
            parameters.Add("orderDate", this.OrderDate);
            return parameters;
        }

        /// <summary>
        /// Keep this in step with GetParameters above: the same order fields in the same order,
        /// then the key.
        /// </summary>
        public override string GetMacParameters()
        {
            StringBuilder parameters = new StringBuilder();
            parameters.Append("MERCHANTID=").Append(this.MerchantId);
            parameters.Append("&MERCHANTPWD=").Append(this.MerchantPwd);
            parameters.Append("&OLDORDERNO=").Append(this.OrderNo);
            parameters.Append("&OLDORDERREQNO=").Append(this.OrderReqNo);
            parameters.Append("&ORDERDATE=").Append(this.OrderDate);
            parameters.Append("&KEY=").Append(EsurfingPayParam.MD5Key);
            return parameters.ToString();
        }
    }
}
