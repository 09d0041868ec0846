/*
 * Plain data contracts that Newtonsoft.Json maps to and from the snake_case keys of WeChat mall
 * messages: each JsonProperty name is the wire key, and the C# property name matters only in code.
 * Most classes derive from the empty WechatMallEntityBase, so they can be handled under one base
 * type; WechatMallConfig stands alone. No class holds logic or validation, so every conversion
 * rule comes from the serializer. A missing key leaves the default (null or 0), and an unknown key
 * is ignored under default settings. A JSON null for a non-nullable decimal or int makes
 * deserialization fail.
 */
namespace MellaFen.WebApi.Client.Common.WechatMall.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// The JsonObject string sets the contract Id used by Newtonsoft's schema tooling. It does not
    /// wrap the JSON in a root key, so the serialized output is a flat object of the keys below.
    /// </summary>
    [JsonObject("base_boss_report")]
    public class WechatMallBossReport : WechatMallEntityBase
    {
        /// <summary>
        /// Read straight from "num" as a decimal. A numeric JSON string such as "12.5" also
        /// converts, but null or a non-numeric string fails deserialization.
        /// </summary>
        [JsonProperty("num")]
        public decimal QtyOrAmount { get; set; }

        /// <summary>
        /// Kept as the raw string from "time_quantum"; nothing here parses or checks it.
        /// </summary>
        [JsonProperty("time_quantum")]
        public string TimeSpanFlag { get; set; }


        [JsonProperty("pay_way")]
        public string PayWay { get; set; }

        [JsonProperty("pay_name")]
        public string PaymentName { get; set; }

        [JsonProperty("item_name")]
        public string ItemName { get; set; }

        [JsonProperty("item_size")]
        public string Specification { get; set; }

        [JsonProperty("item_no")]
        public string ItemCode { get; set; }

        [JsonProperty("stock_qty")]
        public decimal StockQty { get; set; }

        /// <summary>
        /// The day, week and month quantities are separate fields, and nothing here keeps them
        /// consistent. For example, a month value of 0 beside a day value of 5 is accepted as sent.
        /// </summary>
        [JsonProperty("day_saleqty")]
        public decimal DailySaleQty { get; set; }

        [JsonProperty("week_saleqty")]
        public decimal WeeklySaleQty { get; set; }

        [JsonProperty("month_saleqty")]
        public decimal MonthlySaleQty { get; set; }

        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }

        [JsonProperty("branch_name")]
        public string BranchName { get; set; }

        /// <summary>
        /// Bound to "amt", which is separate from "num" above, so both may be present in the same
        /// row.
        /// </summary>
        [JsonProperty("amt")]
        public decimal SaleMoney { get; set; }

        [JsonProperty("item_clsno")]
        public string CategoryCode { get; set; }

        [JsonProperty("item_clsname")]
        public string CategoryName { get; set; }
    }

    [JsonObject("base_t_branch_info")]
    public class WechatMallBranch : WechatMallEntityBase
    {
        [JsonProperty("branch_no")]
        public string Code { get; set; }

        [JsonProperty("branch_name")]
        public string Name { get; set; }

        /// <summary>
        /// Binds the key "provice" exactly, so a payload that uses any other spelling leaves this
        /// property null.
        /// </summary>
        [JsonProperty("provice")]
        public string Provice { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("branch_address")]
        public string Address { get; set; }

        [JsonProperty("tel")]
        public string Tel { get; set; }
    }

    [JsonObject("base_t_item_brand")]
    public class WechatMallBrand : WechatMallEntityBase
    {
        [JsonProperty("brand_no")]
        public string Code { get; set; }

        [JsonProperty("brand_name")]
        public string Name { get; set; }

        /// <summary>
        /// The parent fields are plain strings, and no lookup against Code happens here.
        /// </summary>
        [JsonProperty("parentno")]
        public string ParentNo { get; set; }

        [JsonProperty("parentname")]
        public string ParentName { get; set; }
    }

    [JsonObject("base_t_item_type")]
    public class WechatMallCategory : WechatMallEntityBase
    {
        [JsonProperty("type_no")]
        public string Code { get; set; }

        [JsonProperty("type_name")]
        public string Name { get; set; }

        [JsonProperty("parentno")]
        public string ParentNo { get; set; }

        /// <summary>
        /// A non-nullable int, so a JSON null under "istoptype" fails deserialization.
        /// </summary>
        [JsonProperty("istoptype")]
        public int TopType { get; set; }
    }

    /// <summary>
    /// Serializes the same way as the attributed classes, because JsonObject neither renames nor
    /// filters members in its default opt-out mode.
    /// </summary>
    public class WechatMallChangeItemPriceOrder : WechatMallEntityBase
    {
        [JsonProperty("branch_no")]
        public string BranchNo { get; set; }

        [JsonProperty("branch_name")]
        public string BranchName { get; set; }

        [JsonProperty("confirm_manName")]
        public string ApproverName { get; set; }

        [JsonProperty("sheet_no")]
        public string SheetNo { get; set; }

        [JsonProperty("oper_name")]
        public string OperName { get; set; }

        /// <summary>
        /// Operation and work dates stay strings, so the caller must parse them before ordering or
        /// comparing.
        /// </summary>
        [JsonProperty("oper_date")]
        public string OperDate { get; set; }

        [JsonProperty("work_date")]
        public string WorkDate { get; set; }

        [JsonProperty("memo")]
        public string Memo { get; set; }
    }

    /// <summary>
    /// Code and Message have no JsonProperty, so they are written as "Code" and "Message". On
    /// reading, Newtonsoft also matches "code" or "message", because its name lookup falls back to
    /// a case-insensitive match.
    /// </summary>
    public class WechatMallCheckPay : WechatMallEntityBase
    {
        public string Code { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Not derived from WechatMallEntityBase, so code that takes that base type cannot accept a
    /// config.
    /// </summary>
    [JsonObject("wxsfcfg")]
    public class WechatMallConfig
    {
        [JsonProperty("shop_user_id")]
        public string UserCode { get; set; }

        [JsonProperty("shop_pwd")]
        public string Password { get; set; }

        [JsonProperty("shop_id")]
        public string WechatMallCode { get; set; }

        [JsonProperty("phone_code")]
        public string Phone { get; set; }

        [JsonProperty("auth_code")]
        public string AuthCode { get; set; }

        [JsonProperty("active")]
        public string Active { get; set; }

        [JsonProperty("modn")]
        public string Modn { get; set; }

        [JsonProperty("pub_key")]
        public string PublicKey { get; set; }

        [JsonProperty("evmetor_prod_type")]
        public string ProductTypeName { get; set; }

        /// <summary>
        /// Address and port are both strings, so a JSON number such as 8080 is read as "8080".
        /// Nothing checks that the port is a number or in range.
        /// </summary>
        [JsonProperty("myip")]
        public string CallbackIpAddress { get; set; }

        [JsonProperty("port")]
        public string CallbackPort { get; set; }

        [JsonProperty("dog_no")]
        public string TenantCode { get; set; }

    }

    /// <summary>
    /// An empty base that adds no members, so deriving from it changes neither the JSON nor any
    /// behaviour; it only lets callers hold any entity under one type.
    /// </summary>
    public class WechatMallEntityBase
    {

    }

    [JsonObject("base_t_rm_vip_good")]
    public class WechatMallGift : WechatMallEntityBase
    {
        [JsonProperty("vg_no")]
        public string ItemCode { get; set; }

        /// <summary>
        /// Qty and vg_limit_num are non-nullable ints, so a JSON null for either fails
        /// deserialization. The score below is a decimal and keeps fractions.
        /// </summary>
        [JsonProperty("vg_num")]
        public int Qty { get; set; }

        [JsonProperty("vg_vip_num")]
        public decimal ConsumeScore { get; set; }

        /// <summary>
        /// Start and end dates are kept as strings, and nothing checks that the start comes before
        /// the end.
        /// </summary>
        [JsonProperty("vg_bdate")]
        public string StartDate { get; set; }

        [JsonProperty("vg_edate")]
        public string EndDate { get; set; }

        [JsonProperty("vg_branch_no")]
        public string BranchCode { get; set; }

        /// <summary>
        /// The property name matches its JSON key verbatim.
        /// </summary>
        [JsonProperty("vg_limit_num")]
        public int vg_limit_num { get; set; }

        [JsonProperty("vg_name")]
        public string ItemName { get; set; }
    }

    /// <summary>
    /// Has no members, so every key in a gift bag payload is dropped on deserialization, and
    /// serializing an instance yields {}.
    /// </summary>
    [JsonObject("base_gift_bag_info")]
    public class WechatMallGiftBag : WechatMallEntityBase
    {
    }

    public class WechatMallSalemanBind : WechatMallEntityBase
    {
        [JsonProperty("oper_id")]
        public string SalemanCode { get; set; }
    }

    /// <summary>
    /// Shares flow_no, item and quantity keys with WechatMallMemberItemStorage but adds branch
    /// fields and "jc_qnty". The three quantities are independent: StorageQty minus TakeQty is not
    /// checked against RemainQty, so 10, 3 and 6 are accepted as sent.
    /// </summary>
    public class WechatMallMemberItemStorageOld : WechatMallEntityBase
    {
        [JsonProperty("flow_no")]
        public string FlowNo { get; set; }

        [JsonProperty("branch_no")]
        public string BranchNo { get; set; }

        [JsonProperty("branch_name")]
        public string BranchName { get; set; }

        [JsonProperty("item_no")]
        public string ItemNo { get; set; }

        [JsonProperty("item_name")]
        public string ItemName { get; set; }

        [JsonProperty("jc_qnty")]
        public decimal StorageQty { get; set; }

        [JsonProperty("take_qnty")]
        public decimal TakeQty { get; set; }

        [JsonProperty("left_qty")]
        public decimal RemainQty { get; set; }

        [JsonProperty("oper_date")]
        public string OperDate { get; set; }
    }

    /// <summary>
    /// Has the keys of the class above minus the branch fields and "jc_qnty". A payload that
    /// carries those extra keys still deserializes here without error; the extra keys are simply
    /// dropped.
    /// </summary>
    public class WechatMallMemberItemStorage : WechatMallEntityBase
    {
        [JsonProperty("flow_no")]
        public string FlowNo { get; set; }

        [JsonProperty("item_no")]
        public string ItemNo { get; set; }

        [JsonProperty("item_name")]
        public string ItemName { get; set; }

        [JsonProperty("take_qnty")]
        public decimal TakeQty { get; set; }

        [JsonProperty("left_qty")]
        public decimal RemainQty { get; set; }

        [JsonProperty("oper_date")]
        public string OperDate { get; set; }
    }

    public class WechatMallMemberItemStorageDetail : WechatMallEntityBase
    {
        [JsonProperty("branch_name")]
        public string BranchName { get; set; }

        [JsonProperty("sale_qnty")]
        public decimal Qty { get; set; }

        [JsonProperty("oper_date")]
        public string OperDate { get; set; }

        [JsonProperty("describe")]
        public string Memo { get; set; }
    }

    /// <summary>
    /// The three prices bind item_price, item_mprice and item_oldprice. Each is a decimal, so JSON
    /// numbers and numeric strings convert and null fails.
    /// </summary>
    [JsonObject("base_t_item_info")]
    public class WechatMallItem : WechatMallEntityBase
    {
        [JsonProperty("item_no")]
        public string Code { get; set; }

        [JsonProperty("item_subno")]
        public string AutoCode { get; set; }

        [JsonProperty("item_name")]
        public string Name { get; set; }

        [JsonProperty("brandno")]
        public string BrandCode { get; set; }

        [JsonProperty("brandname")]
        public string BrandName { get; set; }

        [JsonProperty("type_no")]
        public string CategoryCode { get; set; }

        [JsonProperty("type_name")]
        public string CategoryName { get; set; }

        [JsonProperty("item_unit")]
        public string UnitName { get; set; }

        [JsonProperty("item_spec")]
        public string Specification { get; set; }

        [JsonProperty("item_price")]
        public decimal SalePrice { get; set; }

        [JsonProperty("item_mprice")]
        public decimal VipPrice { get; set; }

        [JsonProperty("item_oldprice")]
        public decimal PurcPrice { get; set; }

        [JsonProperty("item_spell")]
        public string Mnemonic { get; set; }

        [JsonProperty("item_desc")]
        public string Description { get; set; }

        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }
    }

    /// <summary>
    /// Some properties use PascalCase and others are named exactly like their JSON keys. Both kinds
    /// serialize under the JsonProperty key, so the C# names do not affect the wire format.
    /// </summary>
    [JsonObject("base_wxsf_vip_info")]
    public class WechatMallMember : WechatMallEntityBase
    {
        [JsonProperty("flow_no")]
        public string FlowNo { get; set; }

        [JsonProperty("shopid")]
        public string ShopID { get; set; }

        [JsonProperty("openid")]
        public string OpenID { get; set; }

        [JsonProperty("branch_no")]
        public string BranchCode { get; set; }

        [JsonProperty("card_id")]
        public string WechatCardNo { get; set; }

        [JsonProperty("vip_name")]
        public string MemberName { get; set; }

        [JsonProperty("birthday")]
        public string Birthday { get; set; }

        [JsonProperty("vip_sex")]
        public string Sex { get; set; }

        [JsonProperty("card_type")]
        public string CardType { get; set; }

        [JsonProperty("type_no")]
        public string MemberCategoryCode { get; set; }

        [JsonProperty("oper_date")]
        public string OperDate { get; set; }

        [JsonProperty("card_status")]
        public string Status { get; set; }

        /// <summary>
        /// The three scores are stored separately, and nothing here derives RemainScore from
        /// AccountScore minus ConsumeScore. For example, the values 100, 30 and 70 must all be sent
        /// explicitly.
        /// </summary>
        [JsonProperty("acc_num")]
        public decimal AccountScore { get; set; }

        [JsonProperty("dec_num")]
        public decimal ConsumeScore { get; set; }

        [JsonProperty("now_acc_num")]
        public decimal RemainScore { get; set; }

        [JsonProperty("vip_pass")]
        public string Password { get; set; }

        [JsonProperty("vip_start_date")]
        public string vip_start_date { get; set; }

        [JsonProperty("vip_end_date")]
        public string vip_end_date { get; set; }

        [JsonProperty("mobile")]
        public string Phone { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("favourableinfo")]
        public string favourableinfo { get; set; }

        [JsonProperty("vippic")]
        public string vippic { get; set; }

        [JsonProperty("subscribe")]
        public string subscribe { get; set; }

        [JsonProperty("oper_type")]
        public string OperType { get; set; }

        [JsonProperty("mycard_balance")]
        public decimal Balance { get; set; }

        /// <summary>
        /// An int, unlike the string flags around it, so the JSON must supply a number here.
        /// </summary>
        [JsonProperty("bind_check_pwd")]
        public int BindCheckPassword { get; set; }

        /// <summary>
        /// A string, so any nested JSON under "request_data" must arrive already encoded as a
        /// string. A JSON object in that position fails to convert.
        /// </summary>
        [JsonProperty("request_data")]
        public string RequestData { get; set; }

        [JsonProperty("baby_birthday_date")]
        public string BabyBirthday { get; set; }

        [JsonProperty("baby_name")]
        public string BabyName { get; set; }

        [JsonProperty("baby_sex")]
        public string BabySex { get; set; }
    }

    public class WechatMallMemberProjectPlanDetail : WechatMallEntityBase
    {
        /// <summary>
        /// Binds "server_id" here but "code_id" in WechatMallMemberProjectPlan, so the same C# name
        /// reads different keys in the two classes.
        /// </summary>
        [JsonProperty("server_id")]
        public string ProjectPlanCode { get; set; }

        [JsonProperty("code_name")]
        public string ProjectPlanName { get; set; }

        [JsonProperty("server_no")]
        public string ProjectCode { get; set; }

        [JsonProperty("server_name")]
        public string ProjectName { get; set; }

        [JsonProperty("consum_amt")]
        public decimal ConsumAmount { get; set; }

        [JsonProperty("consum_count")]
        public decimal ConsumCount { get; set; }

        /// <summary>
        /// Nullable, so a JSON null or a missing key both give null, unlike the non-nullable
        /// numbers around it.
        /// </summary>
        [JsonProperty("valid_days")]
        public int? ValidDay { get; set; }

        [JsonProperty("stored_flag")]
        public int PlanType { get; set; }

        [JsonProperty("branch_name")]
        public string BranchName { get; set; }
    }

    public class WechatMallMemberProjectPlan : WechatMallEntityBase
    {
        [JsonProperty("code_id")]
        public string ProjectPlanCode { get; set; }

        [JsonProperty("code_name")]
        public string ProjectPlanName { get; set; }
    }

    public class WechatMallMemberProjectSheet : WechatMallEntityBase
    {
        [JsonProperty("code_name")]
        public string ProjectPlanName { get; set; }

        [JsonProperty("server_no")]
        public string ProjectCode { get; set; }

        [JsonProperty("server_name")]
        public string ProjectName { get; set; }

        [JsonProperty("tot_num")]
        public decimal ConsumCount { get; set; }

        /// <summary>
        /// ConsumCount and RemainCount come from "tot_num" and "ret_num" independently, and neither
        /// is derived from the other.
        /// </summary>
        [JsonProperty("ret_num")]
        public decimal RemainCount { get; set; }

        [JsonProperty("stored_flag")]
        public int PlanType { get; set; }

        /// <summary>
        /// A string from "volid_date", not the int? of the detail class, so the two ValidDay
        /// properties cannot be assigned to each other directly.
        /// </summary>
        [JsonProperty("volid_date")]
        public string ValidDay { get; set; }

        [JsonProperty("sheet_no")]
        public string SheetNo { get; set; }

        [JsonProperty("ret_flag")]
        public string SheetType { get; set; }

        [JsonProperty("branch_name")]
        public string BranchName { get; set; }
    }
}
