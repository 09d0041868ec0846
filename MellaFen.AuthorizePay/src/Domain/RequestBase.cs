using System;
using System.Collections.Generic;

namespace MellaFen.AuthorizePay.Domain
{
    /// <summary>
    /// 请求基类：每个支付通道的请求只重写它需要的方法
    /// </summary>
    public abstract class RequestBase : IRequest
    {
        /// <summary>
        /// The default does nothing, so a request that doesn't override it always passes
        /// validation.
        /// </summary>
        public virtual void Validate()
        {
        }

        public virtual string GetApiName()
        {
            return null;
        }

        public virtual string GetOrderNo()
        {
            return null;
        }

        public virtual IDictionary<string, string> GetParameters()
        {
            // Unless overridden, parameters come from Common.CreateDicry over this object.
            return Common.CreateDicry(this);
        }

        public virtual IDictionary<string, string> GetHeaderParameters()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Channels without refund support keep this and throw NotSupportedException.
        /// </summary>
        public virtual IRequest ChangeAsRefundRequest()
        {
            throw new NotSupportedException("当前支付方式不支持退款");
        }

        public virtual IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            throw new NotSupportedException("当前支付方式不支持查询");
        }

        /// <summary>
        /// The default returns null. The Execute methods shown treat a null or wrong-typed response
        /// as an error response.
        /// </summary>
        public virtual IResponse HandleResponseResult(object responseData)
        {
            return null;
        }
    }
}
