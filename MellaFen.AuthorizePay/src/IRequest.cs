/*
 * Contract for a payment channel's request. It validates itself and exposes its API name, order
 * number, and body and header parameters. It can derive refund and query requests from itself, and
 * it turns raw response data into an IResponse.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// 请求信息规范，所有支持实现的支付通道都需要继承实现。
    /// </summary>
    public interface IRequest
    {
        void Validate();

        ///<summary>
        /// 获得接口方法名
        ///</summary>
        String GetApiName();

        ///<summary>
        /// 获得当前请求的商户订单号
        ///</summary>
        String GetOrderNo();

        ///<summary>
        /// 获得业务参数
        ///</summary>
        IDictionary<string, string> GetParameters();
        /// <summary>
        /// 获得请求Header参数
        /// </summary>
        IDictionary<string, string> GetHeaderParameters();
        IRequest ChangeAsRefundRequest();
        IRequest ChangeAsQueryRequest(string queryOrderNo,WriteOffOrder historyBill);
        IResponse HandleResponseResult(object responseData);
    }
}
