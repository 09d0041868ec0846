/*
 * Data shapes for template messages. They cover template ids with keyword lists, a send envelope
 * with lower-case snake_case property names, and one payload class per template. Each payload
 * exposes numbered keyword slots, and each slot is a TempleteItemData with a value and a color. A
 * payload instance goes into the envelope's data property, so its keyword names become the keys
 * under data.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class WxTempleteModel
    {
        public string TempleteId { get; set; }
        public string KeywordIdList { get; set; }
        public bool Success { get; set; }
    }

    public class SWxTempleteModel
    {
        /// <summary>
        /// Lower-case names are kept as they stand so they match the JSON keys directly without a
        /// naming policy.
        /// </summary>
        public string tid { get; set; }
        public string kidList { get; set; }
        public string sceneDesc { get; set; }
    }

    /// <summary>
    /// Property names are already in the lower-case, underscore-separated form of the JSON fields,
    /// so a default serializer writes them unchanged.
    /// </summary>
    public class WxAppTemplate
    {
        /// <summary>
        /// openid
        /// </summary>
        public string touser { get; set; }
        /// <summary>
        /// Names which template the payload in data fills.
        /// </summary>
        public string template_id { get; set; }

        /// <summary>
        /// 点击模板卡片后的跳转页面可用： index
        /// </summary>
        public string page { get; set; }
        /// <summary>
        /// 用户支付产生的formid id
        /// </summary>
        public string form_id { get; set; }

        /// <summary>
        /// Typed as object so it can hold any payload class below, such as a PaySuccessTemplete. A
        /// serializer that works from the runtime type, as Newtonsoft does, writes that payload's
        /// keyword1 to keywordN properties as the nested keys.
        /// </summary>
        public Object data { get; set; }
        /// <summary>
        /// 字体颜色
        /// </summary>
        public string color { get; set; }
        /// <summary>
        /// 用于发货通知时指示订单编号,其他模板不用填写
        /// </summary>
        public string emphasis_keyword { get; set; }

    }

    /// <summary>
    /// 支付成功通知  TM1042 模板上的数据
    /// </summary>
    public class PaySuccessTemplete
    {
        /// <summary>
        /// Five slots, keyword1 to keyword5. Each is filled with a TempleteItemData, and any slot
        /// left null stays a null property.
        /// </summary>
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }
        public TempleteItemData keyword5 { get; set; }

    }

    /// <summary>
    /// 支付失败通知  TM1040 模板上的数据
    /// </summary>
    public class PayFailTemplete
    {
        /// <summary>
        /// Four slots. Failure, wait, refund and register-failure payloads all share this four-slot
        /// shape.
        /// </summary>
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }

    }

    /// <summary>
    /// 待支付通知  TM1041 模板上的数据
    /// </summary>
    public class PayWaitTemplete
    {
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }

    }


    /// <summary>
    /// 退款通知  TM1047 模板上的数据
    /// </summary>
    public class PayRefundTemplete
    {
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }

    }

    /// <summary>
    /// 模板上的数据
    /// </summary>
    public class TempleteItemData
    {
        /// <summary>
        /// Text shown in one keyword slot and an optional color. Both are strings and both are
        /// passed on as given.
        /// </summary>
        public String value { get; set; }
        public String color { get; set; }
    }


    /// <summary>
    /// 充值成功通知  TM1046 模板上的数据
    /// </summary>
    public class RechargeSuccessTemplete
    {
        /// <summary>
        /// The widest payload, with ten slots, like TransactionReminderTemplete.
        /// </summary>
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }
        public TempleteItemData keyword5 { get; set; }
        public TempleteItemData keyword6 { get; set; }
        public TempleteItemData keyword7 { get; set; }
        public TempleteItemData keyword8 { get; set; }
        public TempleteItemData keyword9 { get; set; }
        public TempleteItemData keyword10 { get; set; }


    }

    /// <summary>
    /// 充值失败通知  TM1045 模板上的数据
    /// </summary>
    public class RechargeFailureTemplete
    {
        /// <summary>
        /// Nine slots, one fewer than the success variant.
        /// </summary>
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }
        public TempleteItemData keyword5 { get; set; }
        public TempleteItemData keyword6 { get; set; }
        public TempleteItemData keyword7 { get; set; }
        public TempleteItemData keyword8 { get; set; }
        public TempleteItemData keyword9 { get; set; }

    }

    /// <summary>
    /// 注册成功通知  TM1036 模板上的数据
    /// </summary>
    public class RegisterSuccessTemplete
    {
        /// <summary>
        /// Seven slots, keyword1 to keyword7.
        /// </summary>
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }
        public TempleteItemData keyword5 { get; set; }
        public TempleteItemData keyword6 { get; set; }
        public TempleteItemData keyword7 { get; set; }


    }

    /// <summary>
    /// 注册失败通知  TM1035 模板上的数据
    /// </summary>
    public class RegisterFailureTemplete
    {
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }


    }

    /// <summary>
    /// 会员卡绑定成功通知 TM1038 模板上的数据
    /// </summary>
    public class BindingSuccessTemplete
    {
        /// <summary>
        /// Five slots for the binding notice.
        /// </summary>
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }
        public TempleteItemData keyword5 { get; set; }


    }

    /// <summary>
    /// 会员卡解除绑定成功通知 TM1039 模板上的数据
    /// </summary>
    public class UnBindingSuccessTemplete
    {
        /// <summary>
        /// Four slots for the unbinding notice.
        /// </summary>
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }

    }

    /// <summary>
    /// 交易提醒通知 TM1108 模板上的数据
    /// </summary>
    public class TransactionReminderTemplete
    {
        /// <summary>
        /// Ten slots, keyword1 to keyword10, matching the shape of RechargeSuccessTemplete.
        /// </summary>
        public TempleteItemData keyword1 { get; set; }
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }
        public TempleteItemData keyword5 { get; set; }
        public TempleteItemData keyword6 { get; set; }
        public TempleteItemData keyword7 { get; set; }
        public TempleteItemData keyword8 { get; set; }
        public TempleteItemData keyword9 { get; set; }
        public TempleteItemData keyword10 { get; set; }

    }






}
