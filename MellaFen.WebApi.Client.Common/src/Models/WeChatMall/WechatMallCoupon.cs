/*
 * Carries one WeChat mall coupon record: amounts, validity times, owner, voucher and usage fields.
 * The lowercase property names are used as they stand.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Models.WeChatMall
{
    public class WechatMallCoupon
    {
        public long shopid { get; set; }
        public string branchno { get; set; }
        public decimal fullmoney { get; set; }
        public decimal discountmoney { get; set; }
        /// <summary>
        /// These three fields are non-nullable DateTime values, so unless they are set they hold
        /// DateTime.MinValue. By contrast, usedate and disabletime are plain strings.
        /// </summary>
        public DateTime starttime { get; set; }
        public DateTime endtime { get; set; }
        public DateTime operdate { get; set; }
        public string type { get; set; }
        public string useflag { get; set; }
        public string openid { get; set; }
        public string usedate { get; set; }
        public string useorderno { get; set; }
        public long voucherid { get; set; }
        public string vouchername { get; set; }
        public string phoneno { get; set; }
        public string vipname { get; set; }
        public string getorderno { get; set; }
        public string itemtypes { get; set; }
        public string itemsingletypes { get; set; }
        public string itemtypenames { get; set; }
        public string invited_openid { get; set; }
        /// <summary>
        /// effectivedays is an int and effectiveway is a string. Neither one is checked against
        /// starttime or endtime within this class.
        /// </summary>
        public int effectivedays { get; set; }
        public string effectiveway { get; set; }
        /// <summary>
        /// Only isaccept is a bool. The other flag-like fields, such as isoutdateremind, isdisable
        /// and ispointvoucher, are strings.
        /// </summary>
        public bool isaccept { get; set; }
        public string card_id { get; set; }
        public string sendvoucher_saleclerkno { get; set; }
        public string isoutdateremind { get; set; }
        public string isdisable { get; set; }
        public string disabletime { get; set; }
        public string branchtypes { get; set; }
        public string branchtypesname { get; set; }
        public string ispointvoucher { get; set; }
        public string fromorderno { get; set; }
        /// <summary>
        /// Id is separate from voucherid and shopid. All three are longs that default to 0.
        /// </summary>
        public long Id { get; set; }
        public string itemselected { get; set; }
    }
}
