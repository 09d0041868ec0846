using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
    /// <summary>
    /// One line of an other-funds sheet; TenantId is likewise excluded from JSON.
    /// </summary>
    public class OtherFundsSheetsDetails
    {
        public long Id { get; set; }
        /// <summary>
        /// The JsonIgnore keeps the tenant out of both request and response bodies.
        /// </summary>
        [JsonIgnore]
        public long TenantId { get; set; }
        /// <summary>
        /// 账户id（门店id）
        /// </summary>
        public long BranchId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 单据号分录明细金额amount值总和
        /// </summary>
        public decimal DetailAmount { get; set; }
        /// <summary>
        /// 其他资金类别id(纯其他支出项目1000994、纯其他收入项目1000997)
        /// </summary>
        public long OtherFundsProjectId { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string VoucherNo { get; set; }
        /// <summary>
        /// 会员积分记录id
        /// </summary>
        public long VoucherNoId { get; set; }
        /// <summary>
        /// 修改前金额
        /// </summary>
        public decimal OldDetailAmount { get; set; }
        /// <summary>
        /// 修改后金额
        /// </summary>
        public decimal NewDetailAmount { get; set; }
    }
}
