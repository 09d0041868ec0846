/*
 * Holds a request for a cloud item plus the helpers that build its signing parameters.
 * GetSignDictionary picks a subset of fields, normalizes them and puts them under lower-case keys.
 * CreateRequestParamStr then joins any such dictionary into a key=value query string. Only
 * timestamp, nonce, code, one tenant key and a positive DefaultSection or PriceType reach the
 * dictionary; Name, Spec, SalePrice, UsageRate and Sign never do.
 */
using System.Collections.Generic;
using System.Text;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class CloudItemRequest : ApiRequest
    {
        /// <summary>
        /// 云租户ID
        /// </summary>
        public long TenantId { get; set; }
        /// <summary>
        /// 商品code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 默认供应商标识；默认传0
        /// </summary>
        public int UsageRate { get; set; }
        /// <summary>
        /// 规格；默认为空
        /// </summary>
        public string Spec { get; set; }
        /// <summary>
        /// 正常商品；默认传0
        /// </summary>
        public int DefaultSection { get; set; }
        /// <summary>
        /// 零售价；默认为0
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 折扣率；默认为0
        /// </summary>
        public int PriceType { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string Sign { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public string timestamp { get; set; }
        /// <summary>
        /// 随机数
        /// </summary>
        public string nonce { get; set; }

        public Dictionary<string,string> GetSignDictionary()
        {
            // Null or whitespace values become empty strings and other values are trimmed, so
            // these three keys are always present.
            Dictionary<string, string> dictionary = new Dictionary<string, string>
            {
                { "timestamp", string.IsNullOrWhiteSpace(timestamp) ? "" : timestamp.Trim() },
                { "nonce", string.IsNullOrWhiteSpace(nonce) ? "" : nonce.Trim() },
                { "code", string.IsNullOrWhiteSpace(Code) ? "" : Code.Trim() },
            };
            // Exactly one tenant key is added: tenantid when the numeric id is positive, otherwise
            // tenantcode from the inherited TenantCode. For example, TenantId 0 with TenantCode "
            // A1 " adds tenantcode=A1.
            if (TenantId > 0)
            {
                dictionary.Add("tenantid", TenantId.ToString());
            }
            else
            {
                dictionary.Add("tenantcode", string.IsNullOrWhiteSpace(TenantCode) ? "" : TenantCode.Trim());
            }
                
            // Zero or negative values are left out rather than sent as 0, and PriceType below
            // follows the same rule.
            if (DefaultSection > 0)
            {
                dictionary.Add("defaultsection", DefaultSection.ToString());
            }

            if (PriceType > 0)
            {
                dictionary.Add("pricetype", PriceType.ToString());
            }
            return dictionary;
        }

        /// <summary>
        /// Returns null for a null or empty dictionary. Otherwise pairs are written in the
        /// dictionary's enumeration order with no sorting or escaping, e.g.
        /// timestamp=1&amp;nonce=a&amp;code=X&amp;tenantid=5.
        /// </summary>
        public static string CreateRequestParamStr(Dictionary<string, string> paramDict)
        {
            if (paramDict == null || paramDict.Count == 0)
            {
                return null;
            }

            bool isFirstItem = true;
            StringBuilder sb = new StringBuilder();
            foreach (var kvp in paramDict)
            {
                // The first pair is written without a leading ampersand and every later pair gets
                // one, so the string never starts or ends with a separator.
                if (isFirstItem)
                {
                    sb.AppendFormat("{0}={1}", kvp.Key, kvp.Value);
                    isFirstItem = false;
                    continue;
                }

                sb.AppendFormat("&{0}={1}", kvp.Key, kvp.Value);
            }
            return sb.ToString();
        }

    }

    public class CloudItemDetailPriceResponse
    {
        /// <summary>
        /// 最高价
        /// </summary>
        public decimal Max { get; set; }
        /// <summary>
        /// 最低价
        /// </summary>
        public decimal Min { get; set; }

        public int Qty { get; set; }
        /// <summary>
        /// 区间价格
        /// </summary>
        public List<CloudItemDetailGroupPriceResponse> Prices { get; set; }
        /// <summary>
        /// 价格策略
        /// 1为单价
        /// 2为区间价
        /// </summary>
        public int PriceType { get; set; }
    }

    /// <summary>
    /// One tier of the Prices list, pairing unit price K with quantity Q.
    /// </summary>
    public class CloudItemDetailGroupPriceResponse
    {
        /// <summary>
        /// 单价
        /// </summary>
        public decimal K { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Q { get; set; }
    }
}
