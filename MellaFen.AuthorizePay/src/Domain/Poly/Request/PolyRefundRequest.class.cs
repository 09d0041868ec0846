/*
 * Models the refund-order call of the Poly payment API and its reply type, PolyRefundResponse.
 * ChangeAsRefundRequest hands back the same instance. ChangeAsQueryRequest maps this request onto
 * a new PolyRefundQueryRequest, takes the order number before a '/' and the refund number after
 * it, clears the merchant refund number and signs the copy afresh. Parameters come from the
 * non-empty public properties, and CreateSign hashes them, without sign, together with SingKey
 * into sign.
 */
using System;
using System.Collections.Generic;
using MellaFen.AuthorizePay.Domain.Poly.Base;
using MellaFen.AuthorizePay.Domain.Poly.Response;

namespace MellaFen.AuthorizePay.Domain.Poly.Request
{
    class PolyRefundRequest : PolyPayRequestBase
    {
        #region IPayRequest 成员

        public override string service
        {
            get { return "pay.comm.refund_order"; }
        }

        public override string GetApiName()
        {
            return "http://api2.lfwin.com/payapi/pay/refund_order";
        }

        public override IResponse HandleResponseResult(object responseData)
        {
            if (responseData == null)
                return null;
            return AuthorizePayFunc.TryJsonDeserializeObject<PolyRefundResponse>(responseData.ToString());
        }

        /// <summary>
        /// This is already a refund request, so it returns itself without copying or re-signing.
        /// </summary>
        public override IRequest ChangeAsRefundRequest()
        {
            return this;
        }

        public override IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            // Converts this request with AutoMapping.ChangeAs, using RequestBase as the source
            // type.
            var queryRequest = AutoMapping.ChangeAs<RequestBase, PolyRefundQueryRequest>(this);
            // Example: "P123/R9" gives orderid P123 and refund_no R9, while "P123" alone sets only
            // orderid and leaves refund_no as the mapping left it.
            queryRequest.orderid = queryOrderNo.Split('/')[0];
            if (queryOrderNo.Split('/').Length > 1)
            {
                queryRequest.refund_no = queryOrderNo.Split('/')[1];
            }
            // Emptied so that GetParameters omits it from the query's parameters and signature.
            queryRequest.mch_refund_no = "";
            // The copied signature is cleared before CreateSign, which then signs the query's own
            // fields.
            queryRequest.sign = null;
            queryRequest.CreateSign();

            return queryRequest;
        }

        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> parameters = new Dictionary<string, string>();

            // Properties come from the runtime type, and the loop stops at the first one marked
            // PolyParameter(false).
            foreach (System.Reflection.PropertyInfo pInfo in this.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
            {
                System.Reflection.MethodInfo methodInfo = pInfo.GetGetMethod();
                object[] namedAttrs = pInfo.GetCustomAttributes(typeof(PolyParameterAttribute), false);
                if (namedAttrs != null && namedAttrs.Length > 0)
                {
                    PolyParameterAttribute npp = namedAttrs[0] as PolyParameterAttribute;
                    if (npp != null && npp.Parameter == false)
                        break;
                }
                // A property is added only when its getter returns a non-null value with a
                // non-empty string form.
                if (methodInfo != null && methodInfo.IsPublic && methodInfo.Invoke(this, new object[] { }) != null && !string.IsNullOrEmpty(methodInfo.Invoke(this, new object[] { }).ToString()))
                {
                    parameters.Add(pInfo.Name, methodInfo.Invoke(this, new object[] { }) == null ? "" : methodInfo.Invoke(this, new object[] { }).ToString());
                }

            }

            return parameters;
        }

        public override void CreateSign()
        {
            IDictionary<string, string> dict = GetParameters();
            if (dict.ContainsKey("sign"))
                dict.Remove("sign");
            // Stores the lower-cased digest of the parameter text joined with &signkey= and the
            // key.
            var sing = Common.Encrypt(Common.GetContent(dict) + "&signkey=" + SingKey).ToLower();
            this.sign = sing;
        }

        public override string GetOrderNo()
        {
            // mch_orderid is reported as the order number.
            return this.mch_orderid;
        }

        /// <summary>
        /// ⽀付宝平台订单号
        /// </summary>
        public string orderid { get; set; }
        /// <summary>
        /// 退款⾦额
        /// </summary>
        public string refundmoney { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>
        public string mid { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string mch_orderid { get; set; }
        /// <summary>
        /// 订单时间
        /// </summary>
        public string order_time { get; set; }
        /// <summary>
        /// 退款原因
        /// </summary>
        public string reason { get; set; }

        /// <summary>
        /// 授权商户号
        /// </summary>
        public string auth_mid { get; set; }
        /// <summary>
        /// 设备号
        /// </summary>
        public string guid { get; set; }
        /// <summary>
        /// 商户退款流水号
        /// </summary>
        public string mch_refund_no { get; set; }
        /// <summary>
        /// 接口版本，现用1.0
        /// </summary>
        public string version { get; set; }
        #endregion

    }
}
