/*
 * Shared field set for requests to the pay server, including the encrypted request_data, its
 * version and the *_p2 key remainders filled by AlipayPayment. The order number comes from
 * out_trade_no. It also gives a reply parser returning null for subclasses to replace, and
 * conversion of a request into a query.
 */
using System;
using System.Xml.Serialization;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayRequestBase : RequestBase, IRequest
    {
        public string out_trade_no { get; set; }
        public string auth_code { get; set; }

        public string total_amount { get; set; }
        public string subject { get; set; }
        public string app_id { get; set; }
        public string store_id { get; set; }
        public string seller_id { get; set; }
        public string terminal_id { get; set; }
        public int is_isv_auth { get; set; }
        public string discountable_amount { get; set; }
        public string undiscountable_amount { get; set; }
        public string trade_no { get; set; }
        public string privite_key_str { get; set; }
        public string privite_key_str_p2 { get; set; }
        public string alipay_publick_key_str { get; set; }
        public string alipay_publick_key_str_p2 { get; set; }
        public string version { get; set; }
        public string request_data { get; set; }
        public string server_ip { get; set; }
        public string app_name { get; set; }

        public string softdog_id { get; set; }
        public string sell_way { get; set; }
        public string flow_no { get; set; }
        public string branch_no { get; set; }

        public string refund_amount { get; set; }
        public string out_request_no { get; set; }
        public string alipay_store_id { get; set; }
        public string operator_id { get; set; }
        public string body { get; set; }

        public override string GetOrderNo()
        {
            return this.out_trade_no;
        }

        /// <summary>
        /// This parser returns null, which AlipayPayment.Execute reports as a NULLRESPONSE error,
        /// so concrete requests supply their own.
        /// </summary>
        public virtual IResponse HandleResponseResult(object responseData)
        {
            return null;
        }
        /// <summary>
        /// Copies the shared fields into an AlipayQueryRequest, then picks the lookup key by
        /// prefix: if the current year is N, a number starting with the digits of N or N-1 goes
        /// into trade_no, anything else into out_trade_no.
        /// </summary>
        public virtual IRequest ChangeAsQueryRequest(string queryOrderNo, WriteOffOrder historyBill)
        {
            AlipayQueryRequest alipayQueryRequest = AutoMapping.ChangeAs<Domain.RequestBase, AlipayQueryRequest>(this);
            string curYear = DateTime.Now.Year.ToString();
            string lastYear = (DateTime.Now.Year - 1).ToString();
            if (queryOrderNo.StartsWith(curYear) || queryOrderNo.StartsWith(lastYear))
            {
                alipayQueryRequest.trade_no = queryOrderNo;
            }
            else
            {
                alipayQueryRequest.out_trade_no = queryOrderNo;
            }
            return alipayQueryRequest;
        }
    }
}
