using System;
using System.Security.Cryptography;

namespace MellaFen.AuthorizePay.Domain.Poly.Base
{
    /// <summary>
    /// Read during GetParameters: a property marked false ends collection at that point, so it and
    /// every property reflected after it are left out of the signed set.
    /// </summary>
    public class PolyParameterAttribute : Attribute
    {
        /// <summary>  
        /// 字段是否用于验证数字签名，需要请求参数加签时，并且需要通过队列异步发送请求的属性，务必要设为true  
        /// </summary>  
        public bool Parameter;
        public PolyParameterAttribute(bool parameter)
        {
            Parameter = parameter;
        }
    }

    public partial class PolyPayResponseBase : IResponse
    {
        /// <summary>
        /// 请求接口service
        /// </summary>
        public string service { get; set; }
        /// <summary>
        /// 小微平台订单号
        /// </summary>
        public string orderid { get; set; }
        /// <summary>
        /// 微信等支付平台订单号
        /// </summary>
        public string trade_no { get; set; }
        /// <summary>
        /// 接口版本，现用1.0
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// 参数编码字符集，如UTF-8
        /// </summary>
        public string charset { get; set; }
        /// <summary>
        /// 返回码描述信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 支付/退款订单状态码，整型 交易结果状态包括： 成功、失败、待确认、已撤销
        /// 1-成功 0-待确认 2-失败
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 签名算法
        /// </summary>
        public string sign_type { get; set; }
        /// <summary>
        /// 数字签名
        /// </summary>
        public string sign { get; set; }

        /// <summary>
        /// Null by default; callers get a result only from response types that override this.
        /// </summary>
        public virtual ResponseBase.ResponseCommonResult GetCurrentPayResult()
        {
            return null;
        }

        /// <summary>
        /// Does nothing here, so no signature check happens unless a response type overrides it.
        /// </summary>
        public virtual void CheckSign(string json, string SingKey)
        {
            return;
        }
    }
}
