/*
 * Request bodies for the WeChat mall service, each a plain class whose JsonProperty names give the
 * wire keys; properties without the attribute are written under their C# names.
 * WechatMallRequest<T> is the envelope, carrying session fields, a typed Data payload and a
 * separate request_data string. None of the classes validate input, so values are sent as set, and
 * nulls are included under Newtonsoft's default settings.
 */
namespace MellaFen.WebApi.Client.Common.WechatMall.Request
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using MellaFen.WebApi.Client.Common.WechatMall.Models;
    using MellaFen.WebApi.Client.Common.Models.WeChatMall;

    public class WechatMallBossReportRequest
    {
        //json 配置
        //{
        //  "WxChatJson":{
        //    "oper_type": 1,
        //    "by_type": 1,
        //    "time_begin": 2015-04-06,
        //    "time_end": 2015-04-06,
        //    "item_no": "",
        //    "branch_no": ""
        //  }
        //}
        [JsonProperty("oper_type")]
        public string OperType { get; set; }

        [JsonProperty("by_type")]
        public string ByType { get; set; }

        [JsonProperty("time_begin")]
        public string BeginTime { get; set; }

        [JsonProperty("time_end")]
        public string EndTime { get; set; }

        [JsonProperty("item_no")]
        public string ItemCode { get; set; }

        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }
    }

    public class WechatMallMemberChangePwdRequest
    {
        [JsonProperty("request_data")]
        public string RequestData { get; set; }
    }

    /// <summary>
    /// Has no JsonProperty attributes, so each key is written exactly as its property is named.
    /// </summary>
    public class WechatMallSheetStatusRequest
    {
        public long TenantId { get; set; } //租户ID
        public long BranchId { get; set; } //门店ID
        public string SheetNo { get; set; } //单据编号
        /// <summary>
        /// Held as a byte, so an incoming value outside 0 to 255 fails conversion.
        /// </summary>
        public byte CurrentStatus { get; set; } //状态:1=未审核; 2=已审核; 9=作废
        public string BillNo { get; set; } //结算编号
    }

    public class WechatMallTestRequest
    {
        [JsonProperty("card_id")]
        public string CardNo { get; set; }
        [JsonProperty("openid")]
        public string WechatMallMemberId { get; set; }
    }

    public class WechatMallItemStockQueryRequest
    {
        [JsonProperty("oper_type")]
        public string OperType { get; set; }

        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }

        /// <summary>
        /// A null list is written as null and an empty one as [], so the caller decides which of
        /// the two the service receives.
        /// </summary>
        [JsonProperty("item_no_list")]
        public List<string> ItemCodeList { get; set; }

        [JsonProperty("item_clsno")]
        public string CategoryCode { get; set; }

        //json 配置
        //{
        //    "oper_type": 1,  1 实时 2 不实时
        //    "branch_no": "TE22", 门店
        //    "item_no_list": [], 商品编码列表
        //    "item_clsno": "", 分类编码
        //}
    }

    public class WechatMallItemQueryRequest
    {
        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }

        [JsonProperty("item_no")]
        public string Code { get; set; }

        [JsonProperty("item_clsno")]
        public string CategoryCode { get; set; }

        [JsonProperty("oper_type")]
        public string OperType { get; set; }

        //json 配置

        //    "branch_no":"TE33",
        //    "item_no":"",  可一个，可多个【逗号分开，且最后不要带逗号】，若为null则查所有
        //    "item_clsno":"01"
        //    "oper_type":"1",只查自取
    }

    public class WechatMallCheckFunctionRequest
    {
        [JsonProperty("fun_key")]
        public string FunctionKey { get; set; }

        //json 配置
        //"fun_key":"FIX99009"
    }

    public class WechatMallSheetCancelRequest
    {
        /// <summary>
        /// Uses the same "request_data" key as the envelope's RequestJsonData.
        /// </summary>
        [JsonProperty("request_data")]
        public string RequestData { get; set; }

        [JsonProperty("orderno")]
        public string SheetNo { get; set; }

        [JsonProperty("oper_type")]
        public string OperType { get; set; }


        //json 配置
        //{
        //    "orderno": 1,
        //    "oper_type": 2 //单机支付
        //}

        //{
        //    "orderno": 2,
        //    "oper_type": 1 //服务支付
        //}
    }

    public class WechatMallSheetCommitRequest
    {
        /// <summary>
        /// Master, detail lines and vouchers go out as a nested object and arrays. A null list is
        /// sent as null rather than omitted.
        /// </summary>
        [JsonProperty("master")]
        public WechatMallSheet Master { get; set; }

        [JsonProperty("lstData")]
        public List<WechatMallSheetDetail> ListData { get; set; }

        [JsonProperty("lstGiftCert")]
        public List<WechatMallGiftVoucher> WechatMallGiftVouchers { get; set; }

        //json 配置

        //    上送参数：
        //{
        //  "master": {},//见base_sale_master 表（小象支付流水主表）
        //  "lstData":【{},{}........】，//见base_sale_detail（小象支付流水子表）//01：传“散装”商品 02：传 “配送”商品 03：前台“消费”商品
        //  "lstGiftCert’:[{},{}]//礼券
        //}
    }

    public class WechatMallSheetQueryRequest
    {
        [JsonProperty("orderno")]
        public string SheetNo { get; set; }

        [JsonProperty("oper_type")]
        public string OperType { get; set; }

        //json 配置

        //{
        //    "orderno": 1,
        //    "oper_type": 2 //单机支付
        //}

        //{
        //    "orderno": 2,
        //    "oper_type": 1 //服务支付
        //}
    }

    /// <summary>
    /// T is the typed payload written under "Data", while RequestJsonData is written under
    /// "request_data" as a string. The two are independent, so setting one does not fill the other.
    /// </summary>
    public class WechatMallRequest<T>
    {
        /// <summary>
        /// ShopID, AuthCode, TimeOut, Version and Session have no JsonProperty and are written
        /// under their C# names. TimeOut is a string, so no numeric check applies to it.
        /// </summary>
        public string ShopID { get; set; }

        [JsonProperty("request_data")]
        public string RequestJsonData { get; set; }

        public string AuthCode { get; set; }

        public string TimeOut { get; set; }

        public string Version { get; set; }

        public string Session { get; set; }

        public T Data { get; set; }
    }
}
