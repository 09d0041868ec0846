/*
 * Builds the order-status query for an earlier Esurfing payment. It sends only merchant id, order
 * number, request number and order date, and signs those same four fields plus the shared MD5 key.
 * Replies are parsed into EsurfingQueryResponse, which also reports the paid amount.
 */
namespace MellaFen.AuthorizePay.Domain.EsurfingPay
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    /// <summary>
    /// 查询请求
    /// </summary>
    internal class EsurfingQueryRequest : EsurfingRequestBase
    {
        /// <summary>
        /// 接口名
        /// </summary>
        /// <returns></returns>
        public override string GetApiName()
        {
            return "https://webpaywg.bestpay.com.cn/query/queryOrder";
        }

        /// <summary>
        /// 请求参数列表
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, string> GetParameters()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("merchantId", this.MerchantId);
            parameters.Add("orderNo", this.OrderNo);
            parameters.Add("orderReqNo", this.OrderReqNo);
            parameters.Add("orderDate", this.OrderDate);
            return parameters;
        }

        /// <summary>
        /// 获取MAC验签参数
        /// </summary>
        /// <returns></returns>
        public override string GetMacParameters()
        {
            // Replaces the inherited signing string, which also includes BARCODE and ORDERAMT, so
            // the MAC covers only the fields this query sends, e.g.
            // MERCHANTID=m&ORDERNO=o&ORDERREQNO=r&ORDERDATE=d&KEY=k.
            EsurfingQueryRequest request = this;
            StringBuilder parameters = new StringBuilder();
            parameters.Append("MERCHANTID=").Append(request.MerchantId);
            parameters.Append("&ORDERNO=").Append(request.OrderNo);
            parameters.Append("&ORDERREQNO=").Append(request.OrderReqNo);
            parameters.Append("&ORDERDATE=").Append(request.OrderDate);
            parameters.Append("&KEY=").Append(EsurfingPayParam.MD5Key);
            return parameters.ToString();
        }

        /// <summary>
        /// 将通过接口返回数据反序列为对象
        /// </summary>
        /// <param name="responseData"></param>
        /// <returns></returns>
        public override IResponse HandleResponseResult(object responseData)
        {
            // A null body yields null, not a failed response.
            if (responseData == null)
            {
                return null;
            }

            return AuthorizePayFunc.TryJsonDeserializeObject<EsurfingQueryResponse>(responseData.ToString());
        }
    }
}
