/*
 * Holds the shared transaction fields of a payment request and requires Key and Sign before
 * sending. It can turn a payment request into a signed status-query request, and it resolves the
 * API address once per process. Key carries JsonIgnore, so Newtonsoft.Json leaves it out when the
 * request is serialized.
 */
using Newtonsoft.Json;
using MellaFen.AuthorizePay.Domain.ShijiPay.Common;
using MellaFen.AuthorizePay.Domain.ShijiPay.Request;
using System;

namespace MellaFen.AuthorizePay.Domain.ShijiPay.Base
{
    class SjPayRequestBase : RequestBase, IRequest
    {
        public string TxnType { get; set; }

        public string PartnerID { get; set; }

        public string MerchantID { get; set; }

        public string MerchantTxnNo { get; set; }

        public string Sign { get; set; }

        public string TxnAmt { get; set; }

        public string CurrencyCode { get; set; }

        public string TxnShortDesc { get; set; }
        [JsonIgnore]
        public string Key { get; set; }
        public override void Validate() {
            if (string.IsNullOrEmpty(this.Key))
            {
                throw new ArgumentNullException("key 为空");
            }
            if (string.IsNullOrEmpty(this.Sign))
            {
                throw new ArgumentNullException("sign 为空");
            }
        }

        /// <summary>
        /// Static cache: the first GetApiName call resolves the address, and later calls in the
        /// process reuse it.
        /// </summary>
        private static String apiname = null;

        /// <summary>
        /// Set when the object is created, with dashes replaced by slashes to give the yyyy/MM/dd
        /// HH:mm:ss form.
        /// </summary>
        public string TxnReqTime {get;set;} = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace('-', '/');

        /// <summary>
        /// Only works on an SjPayRequest instance. The query uses TxnType "5", copies the original
        /// MerchantTxnNo into OrgTxnNo, and is signed after every field is set, so the sign covers
        /// the copied values.
        /// </summary>
        public IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            var sj=this as SjPayRequest;
            SjPayQueryRequest request = new SjPayQueryRequest()
            {
                TxnType = "5",
                PartnerID = sj.PartnerID,
                OrgTxnNo = sj.MerchantTxnNo,
                MerchantID = sj.MerchantID,
                TxnAmt = sj.TxnAmt,
                CurrencyCode = sj.CurrencyCode,
                TxnShortDesc = "发起查询-" + sj.TxnShortDesc,
                Key = sj.Key
            };
            request.Sign = SignVerifyUtil.Sign(request, sj.Key);
            return request;
        }

        public override string GetApiName()
        {
             if(string.IsNullOrEmpty(apiname)){
                string posturl= "https://ss-platform-test.shijicloud.com/api-v16";
                // The HTTPS address is used when CommonUtil.IsEnableTsl accepts it, otherwise the
                // plain-HTTP address. The choice is logged once and then cached.
                if (CommonUtil.IsEnableTsl("https://ss-platform-test.shijicloud.com/api-v16"))
                {
                    posturl = "https://ss-platform-test.shijicloud.com/api-v16";
                    
                }
                else
                    posturl = "http://sjpay.example/api";
                Logger.Info(nameof(SjPayRequestBase), "访问的地址是: "+ posturl);
                apiname= posturl;
            }
            return apiname;
        }
    }
}
