/*
 * Sends a batch of item price changes to the batch price adjustment route returned by GetApiName.
 * Each batch is tagged with the submitting client code, the sheet number and the IP.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class BatchItemAdjustPriceRequest: ApiRequest
    {
        /// <summary>
        /// 改价商品集合
        /// </summary>
        public List<ItemAdjustPriceRequest> itemAdjustPriceRequests { get; set; }
        /// <summary>
        /// 客户端代码
        /// </summary>
        public string ClientCode { get; set; }
        /// <summary>
        /// 改价单号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 提交IP地址
        /// </summary>
        public string ClientIP { get; set; }
        /// <summary>
        /// Returns a fixed relative route with no query string.
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientitems/BatchItemAdjustPrice";
        }
    }
}
