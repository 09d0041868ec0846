// Stand-in for the maker's pay client TdUnPayCore, which can't be had. The real client opens
// its own window and settles the order with the maker's pay server; this plain stand-in has no
// window: it posts the order as JSON to http://{server_ip}/payclient and hands back the server's
// answer. When the server can't be reached the order is not paid (tradeflag 0).
namespace TdUnPayCore
{
    using AliV2CR;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;

    public class ZalreNoInfo
    {
        public int interface_type { get; set; }
        public string app_name { get; set; }
        public string payc_ver { get; set; }
        public string evmetor_pay_id { get; set; }
        public string auth_code { get; set; }
        public string BarcodeAutoEnter { get; set; }
        public string softdog_id { get; set; }
        public string lock_serial_no { get; set; }
        public string branch_no { get; set; }
        public string branch_name { get; set; }
        public string flow_no { get; set; }
        public string server_ip { get; set; }
        public string total_amount { get; set; }
        public string refund_amount { get; set; }
        public string order_title { get; set; }
        public string evmetor_posid { get; set; }
        public string evmetor_oper_id { get; set; }
        public string evmetor_oper_name { get; set; }
        public string SwfitpassMchNo { get; set; }
        public string mch_pri_key { get; set; }
        public string plat_pub_key { get; set; }
        public string pay_way { get; set; }
        public string out_trade_no { get; set; }
        public string OrgTradeTime { get; set; }
        public int EnableQueryOrderBtn { get; set; }
        public List<goods_detail> goods_detail { get; set; }
    }

    public class goods_detail
    {
        public string goods_id { get; set; }
        public string goods_name { get; set; }
        public string quantity { get; set; }
        public string price { get; set; }
    }

    public class PayReturnToProduct
    {
        /// <summary>1 when the order was paid or refunded.</summary>
        public int tradeflag { get; set; }
        public PayClientOperType PayClientOperType { get; set; }
        public string mobile_pay_way { get; set; }
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string OrgTradeTime { get; set; }
        public decimal total_amount { get; set; }
    }

    public class PayMain
    {
        public PayReturnToProduct Main(ZalreNoInfo payinfo)
        {
            try
            {
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(payinfo));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + payinfo.server_ip + "/payclient");
                request.Method = "POST";
                request.ContentType = "application/json;charset=utf-8";
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return JsonConvert.DeserializeObject<PayReturnToProduct>(reader.ReadToEnd());
                }
            }
            catch (WebException)
            {
                return new PayReturnToProduct { tradeflag = 0 };
            }
        }
    }
}
