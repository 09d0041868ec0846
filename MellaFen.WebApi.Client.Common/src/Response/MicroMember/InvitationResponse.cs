using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// Invitation page data for one member. QRcode is an untyped object, so its shape depends on
    /// what the JSON holds.
    /// </summary>
    public class InvitationResponse : ApiResponse
    {
        /// <summary>
        /// 指定会员信息
        /// </summary>
        public List<RegistrationRelationship> RegistrationRelationshipList { get; set; }
        /// <summary>
        /// 礼品类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 新人礼品类型
        /// </summary>
        public string Ntype { get; set; }
        /// <summary>
        /// 积分和储值数量
        /// </summary>
        public string InviterDiscount { get; set; }
        /// <summary>
        /// 新人积分和储值数量
        /// </summary>
        public string NDiscount { get; set; }
        /// <summary>
        /// 规则文本数量
        /// </summary>
        public string RulesActivity { get; set; }
        /// <summary>
        /// 微信分享二维码
        /// </summary>
        public Object QRcode { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string Image { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public long Member_id { get; set; }
    }


}
