using System;
using System.Collections.Generic;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    public partial class AlipayHaveRequestBase : RequestBase
    {
        /// <summary>
        /// 核销：按商户单号查询原订单
        /// </summary>
        public override IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            // Starts from a copy of this request's readable properties, so credentials and
            // settings carry over to the query.
            AlipayHaveQuery query = AutoMapping.ChangeAs<AlipayHaveRequestBase, AlipayHaveQuery>(this);
            query.orderno = queryOrderNo;
            query.biz_content = Newtonsoft.Json.JsonConvert.SerializeObject(new AlipQueryHave { out_trade_no = queryOrderNo });
            // Cleared before the parameters are collected, so the old request's signature is not
            // among the values signed.
            query.sign = null;
            // A fresh time, set before the parameters are collected.
            query.timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Parameters are sorted by key before signing.
            IDictionary<string, string> parameters = new SortedDictionary<string, string>(Common.CreateDicry(query));
            query.sign = Common.SignAopRequest(parameters, query.merchant_private_key, query.charset, false, query.sign_type);
            return query;
        }
    }

    /// <summary>
    /// 条码支付请求
    /// </summary>
    public class AlipayHavePay : AlipayHaveRequestBase, IRequest
    {
        public string method => "alipay.trade.pay";

        public override string GetApiName()
        {
            return method;
        }

        public override string GetOrderNo()
        {
            // Parses biz_content on every call. It must hold AlipayPayHave JSON, and a null value
            // makes the call throw.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AlipayPayHave>(biz_content).out_trade_no;
        }

        public override IResponse HandleResponseResult(object responseData)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AlipayResponseHave>(responseData.ToString());
        }
    }
}
