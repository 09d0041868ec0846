/*
 * Builds the carousel message query for the tenant messaging route as a flat string dictionary
 * rather than through the ApiRequest base. GetDicByModel always emits the show type, industry,
 * message type, release range, belonging, timestamp and nonce keys. It adds the paging keys and
 * the limit range only when they are set. Keys are lower-case, and numeric values are written with
 * ToString.
 */
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class MessageManagerRequest
    {
        public string GetApiName()
        {
            // Unlike the client routes, this one starts with a slash.
            return "/Tenant/GetMessageCarousel";
        }

        public long Id { get; set; }
        /// <summary>
        /// 页数（商品标签用）
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 发布方式
        /// </summary>
        public byte ReleaseRang { get; set; }
        /// <summary>
        /// 指定租户、门店、收银机
        /// </summary>
        public int[] LimitRang { set; get; }
        /// <summary>
        /// 广告类型
        /// </summary>
        public byte MsgShowType { get; set; }
        /// <summary>
        /// 广告归属
        /// </summary>
        public byte MsgBelong { get; set; }
        /// <summary>
        /// 行业类型
        /// </summary>
        public long IndustryId { get; set; }
        /// <summary>
        /// sys客户端版本号
        /// </summary>
        public string ClientVersion { get; set; }
        /// <summary>
        /// 租户编号
        /// </summary>
        public string TenantCode { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// 首页信息类型
        /// 1广告  2公告 3开屏公告
        /// </summary>
        public byte BackgroundMessageType { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        public string Msg_Signature { set; get; }
        /// <summary>
        /// 时间
        /// </summary>
        public string Timestamp { set; get; }
        /// <summary>
        /// 随机串
        /// </summary>
        public string Nonce { set; get; }

        /// <summary>
        /// The dictionary omits Msg_Signature, ClientVersion, TenantCode and Id.
        /// </summary>
        public Dictionary<string, string> GetDicByModel()
        {
            // Timestamp and Nonce go in as they are, so a null value yields a key whose value is
            // null.
            var dic = new Dictionary<string, string>
            {
                { "msgshowtype", this.MsgShowType.ToString() },
                { "industryid",IndustryId.ToString() },
                { "backgroundmessagetype",BackgroundMessageType.ToString()},
                { "releaserang",ReleaseRang.ToString()},
                { "msgbelong",this.MsgBelong.ToString()},
                { "timestamp",Timestamp},
                { "nonce",Nonce}
            };

            // Paging keys appear only for a positive PageIndex; with PageIndex 0, neither
            // pageindex nor pagesize is sent.
            if (PageIndex > 0)
            {
                dic.Add("pageindex", PageIndex.ToString());
            }
            // pagesize is gated on PageIndex rather than PageSize, so PageIndex 2 with PageSize 0
            // sends pagesize=0.
            if (PageIndex > 0)
            {
                dic.Add("pagesize", PageSize.ToString());
            }
            // A null or empty LimitRang adds no key; {3, 7, 9} becomes limitrang=3,7,9.
            if (LimitRang != null && LimitRang.Length > 0)
            {
                var limitRangStr = string.Join(",", LimitRang);

                dic.Add("limitrang", limitRangStr);

            }

            return dic;
        }

    }
}
