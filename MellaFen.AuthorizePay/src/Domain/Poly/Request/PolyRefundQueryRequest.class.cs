/*
 * Models the refund-query call of the Poly payment API, which addresses a refund by platform
 * order, refund number, merchant order or merchant refund number, with optional paging.
 * PolyRefundRequest.ChangeAsQueryRequest builds instances of it from a refund request and fills
 * orderid and refund_no from a slash-separated order number. Parameters are collected from the
 * non-empty public properties and signed with SingKey into sign, so any field left empty is
 * neither in the parameter set nor covered by the signature.
 */
using System;
using System.Collections.Generic;
using MellaFen.AuthorizePay.Domain.Poly.Base;
using MellaFen.AuthorizePay.Domain.Poly.Response;

namespace MellaFen.AuthorizePay.Domain.Poly.Request
{
    class PolyRefundQueryRequest : PolyPayRequestBase
    {
        /// <summary>
        /// ⽀付宝平台订单号
        /// </summary>
        public string orderid { get; set; }
        /// <summary>
        /// ⽀付宝退款单号
        /// </summary>
        public string refund_no { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string mch_orderid { get; set; }
        /// <summary>
        /// 订单时间
        /// </summary>
        public string order_time { get; set; }
        /// <summary>
        /// 分⻚查询：当前页码
        /// </summary>
        public string page_no { get; set; }
        /// <summary>
        /// 分⻚查询：每⻚⻓度
        /// </summary>
        public string page_size { get; set; }
        /// <summary>
        /// 商户退款流⽔号
        /// </summary>
        public string mch_refund_no { get; set; }

        #region IPayRequest 成员

        public override string service
        {
            get { return "pay.comm.query_refund"; }
        }

        public override string GetApiName()
        {
            return "http://api2.lfwin.com/payapi/pay/query_refund";
        }

        /// <summary>
        /// Null input gives null; otherwise the reply text is handed to TryJsonDeserializeObject as
        /// a PolyRefundQueryResponse.
        /// </summary>
        public override IResponse HandleResponseResult(object responseData)
        {
            if (responseData == null)
                return null;
            return AuthorizePayFunc.TryJsonDeserializeObject<PolyRefundQueryResponse>(responseData.ToString());
        }

        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> parameters = new Dictionary<string, string>();

            // The first property marked PolyParameter(false) ends the loop, leaving every property
            // enumerated after it out.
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
                // An empty string is dropped just like null, so assigning "" to mch_refund_no, as
                // ChangeAsQueryRequest does, removes it from the parameters; page_no and page_size
                // are included only when set to non-empty text.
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
            // Removing sign before hashing keeps a previous signature out of the new one.
            if (dict.ContainsKey("sign"))
                dict.Remove("sign");
            // The digest covers GetContent of the parameters, then &signkey= and the key, and is
            // stored lower-cased.
            var sing = Common.Encrypt(Common.GetContent(dict) + "&signkey=" + SingKey).ToLower();
            this.sign = sing;
        }

        public override string GetOrderNo()
        {
            // Returns the merchant order number.
            return this.mch_orderid;
        }

        #endregion
    }
}
