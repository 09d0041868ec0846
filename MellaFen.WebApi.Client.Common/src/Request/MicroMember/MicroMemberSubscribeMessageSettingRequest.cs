/*
 * Holds a request to save a user's subscription message settings, with a Check that fills a shared
 * result object, plus the setting item and a recharge discount request type. Each setting pairs a
 * template id with a state string.
 */
using MellaFen.WebApi.Client.Common.Response.MicroMember;
using System.Collections.Generic;
using System.Linq;
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class SubscribeMessageSettingRequest : MicroMemberBaseRequest
    {
        public ICollection<SubscribeMessageSetting> settings { get; set; }
        /// <summary>
        /// res must not be null, because it is changed in place and returned. Each failing check
        /// overwrites the message, so the last failure wins. With TenantId 0 and an empty OpenId,
        /// the OpenId message is the one kept.
        /// </summary>
        public WxResultRespones Check(WxResultRespones res)
        {
            res.message = string.Empty;
            res.success = false;
            if (this == null) res.message = "参数错误";
            if (TenantId == 0) res.message = "商户号为空";
            if (string.IsNullOrEmpty(OpenId)) res.message = "OpenId为空";
            // Count() comes from LINQ over the ICollection. Null and empty lists give the same
            // message.
            if (settings == null || settings.Count() == 0) res.message = "设置信息为空";
            // Substituting an empty list keeps the loop from throwing on null settings. The loop
            // stops at the first item with an empty template id.
            foreach (var item in settings ?? new List<SubscribeMessageSetting>())
            {
                if (string.IsNullOrEmpty(item.TmplId))
                {
                    res.message = "订阅模板id为空";
                    break;
                }
            }
            // Success is set only when no check wrote a message.
            if (string.IsNullOrEmpty(res.message))
                res.success = true;

            return res;
        }
    }

    public class SubscribeMessageSetting
    {
        public string TmplId { get; set; }
        public string State { get; set; }
    }

    /// <summary>
    /// 充值赠送详情
    /// </summary>
    public class MicroMemberRechargeDiscountRequest : MicroMemberRechargeRequest
    {
    }
}
