/*
 * Response bases: the abstract class declares Status, the signature fields and a CheckSign hook,
 * and the generic subclass derives Status from its typed result's Code.
 */
namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayResponseBase<T> : AlipayResponseBase, IResponse where T : AlipayAopResultBase
    {
        public T Response { get; set; }

        /// <summary>
        /// Code 10000 is SUCCESS, 10003 PAYWAITING, any other FAILED, and no result UNKNOWN.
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
    }

    /// <summary>
    /// 支付响应的基类
    /// </summary>
    internal abstract class AlipayResponseBase : ResponseBase
    {
        /// <summary>
        /// 支付请求状态，分为成功/待支付/失败三种情况
        /// </summary>
        public abstract PayResult Status { get; }
        /// <summary>
        /// 签名
        /// </summary>
        public string Sign { get; set; }

        /// <summary>
        /// 是否已验证签名
        /// </summary>
        public bool CheckSignSuccess { get; set; }

        /// <summary>
        /// Does nothing here; AlipayPayment.Execute calls it only when Status is SUCCESS and turns
        /// an exception into an error response.
        /// </summary>
        public virtual void CheckSign()
        {
        }
    }


}
