/*
 * Describes the request for the barcode payment API and how the request signs itself.
 * PolyPayRequestBase supplies the common fields (service, apikey, nonce_str, sign and the signing
 * key SingKey) with no-op defaults. PolyPayRequest adds the payment and goods fields, lists its
 * non-empty properties by reflection in GetParameters, and CreateSign turns that list into an MD5
 * sign. Fill the fields before calling CreateSign, since the sign reflects only the values present
 * at that moment; HandleResponseResult then maps the raw reply to a PolyPayResponse.
 */
using Newtonsoft.Json;
using MellaFen.AuthorizePay.Domain.ChinaCiticBankPay;
using MellaFen.AuthorizePay.Domain.Poly.Base;
using MellaFen.AuthorizePay.Domain.Poly.Response;
using System;
using System.Collections.Generic;

namespace MellaFen.AuthorizePay.Domain
{
    /// <summary>
    /// The defaults return null or do nothing, so a subclass that does not override
    /// HandleResponseResult or CreateSign yields no response object and no sign.
    /// </summary>
    internal class PolyPayRequestBase : RequestBase, IRequest
    {
        /// <summary>
        /// Virtual and get-only, so it is null here; subclasses supply the service name that goes
        /// into the parameters.
        /// </summary>
        public virtual string service { get; }
        public string apikey { get; set; }
        public string nonce_str { get; set; }
        public string sign { get; set; }
        /// <summary>
        /// 超级签名 用于生成签名 后续不会对外透明
        /// </summary>
        [PolyParameter(false)]
        public string SingKey { get; set; }
        public virtual IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            return null;
        }
        public virtual IResponse HandleResponseResult(object responseData)
        {
            return null;
        }
        public override string GetApiName()
        {
            return "http://api2.lfwin.com/payapi/pay/barcode";
        }
        public virtual void CreateSign()
        {
        }
    }
    internal class PolyPayRequest : PolyPayRequestBase
    {
        public string money { get; set; }
        public string dynamic_id { get; set; }
        public string fq_num { get; set; }
        public string seller_percent { get; set; }
        public string mch_orderid { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string goods_id { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string goods_name { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 商品单价
        /// </summary>
        public string price { get; set; }
        /// <summary>
        /// 商品标记
        /// </summary>
        public string goods_tag { get; set; }
        /// <summary>
        /// 扫码终端设备号
        /// </summary>
        public string mid { get; set; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string remarks { get; set; }
        /// <summary>
        /// 返回json 是否带三码（str为三码字符串，img为三码二维码）
        /// </summary>
        public string guid { get; set; }
        /// <summary>
        /// 苹果参与记积分折扣活动 店铺必须开通该类型通道才能生效
        /// </summary>
        public string store_dis { get; set; }
        /// <summary>
        /// 限制支付标记 weak为限微信支付 limitcredit为限花呗支付 nocredit为支付宝限制信用卡
        /// </summary>
        public string limitpay { get; set; }
        /// <summary>
        /// 支付宝门店编号必传
        /// </summary>
        public string alipay_store_id { get; set; }
        /// <summary>
        /// 交易超时时间 支付宝：1m~15d  微信：1m~15天
        /// </summary>
        public string time_expire { get; set; }
        /// <summary>
        /// 数字印花场景其他配置	{"style":{"button":"yellow"},"carts":[]} 现在只更改支付即可返回页面的样式输入 yellow蓝色 green 绿色 red红色 black黑色
        /// </summary>
        public string sence_no { get; set; }

        public override string GetApiName()
        {
            return "http://api2.lfwin.com/payapi/pay/barcode";
        }

        /// <summary>
        /// Non-empty, so GetParameters includes it and it becomes part of the signed text.
        /// </summary>
        public override string service { get => "pay.comm.barcode"; }

        public override IRequest ChangeAsRefundRequest()
        {
            return base.ChangeAsRefundRequest();
        }
        /// <summary>
        /// Null input gives null; otherwise the reply's ToString text is parsed as PolyPayResponse
        /// JSON.
        /// </summary>
        public override IResponse HandleResponseResult(object responseData)
        {
            if (responseData == null)
            {
                return null;
            }
            return AuthorizePayFunc.TryJsonDeserializeObject<PolyPayResponse>(responseData.ToString());
        }

        /// <summary>
        /// Values come from invoking each public property's getter and calling ToString. Properties
        /// whose value is null or renders empty are skipped, and the getter is called again for
        /// each check and for the stored value.
        /// </summary>
        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> m_values = new Dictionary<string, string>();
            foreach (System.Reflection.PropertyInfo pi in GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
            {
                System.Reflection.MethodInfo mi = pi.GetGetMethod();

                var att = pi.GetCustomAttributes(typeof(PolyParameterAttribute), false);
                if (att != null && att.Length > 0)
                {
                    var polyParameterAttribute = att[0] as PolyParameterAttribute;
                    if (polyParameterAttribute != null && !polyParameterAttribute.Parameter)
                    {
                        break;
                    }
                }
                if (mi != null && mi.IsPublic && mi.Invoke(this, new object[] { }) != null && !string.IsNullOrEmpty(mi.Invoke(this, new object[] { }).ToString())
                    )
                {
                    m_values.Add(pi.Name, mi.Invoke(this, new object[] { }) == null ? "" : mi.Invoke(this, new object[] { }).ToString());
                }
            }
            return m_values;
        }

        /// <summary>
        /// Signs the sorted parameters, followed by &amp;signkey= and SingKey, as lowercase MD5
        /// hex. For parameters money=100 and apikey=k1 the hashed text is
        /// apikey=k1&amp;money=100&amp;signkey= followed by SingKey. Fields changed after this call
        /// are not reflected in sign.
        /// </summary>
        public override void CreateSign()
        {
            IDictionary<string, string> parameters = GetParameters();
            // Removing sign first keeps a previously computed sign from being hashed into the new
            // one.
            if (parameters.ContainsKey("sign"))
                parameters.Remove("sign");

            string strToSign = Common.GetContent(parameters) + "&signkey=" + SingKey;
            string signStr = Common.Encrypt(strToSign).ToLower();
            sign = signStr;
        }
        public override string GetOrderNo()
        {
            return mch_orderid;
        }
    }
}
