using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 转秤条码单更新请求
    /// </summary>
    public class TDTransferScaleSheetUpdateRequest : TDBaseRequest
    {
        /// <summary>
        /// Id and SheetType are sent as given. Both default to 0 when not set.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// IsClearingScale and VoucherNoId below are nullable, so leaving them unset sends null
        /// instead of false or 0.
        /// </summary>
        public int SheetType { get; set; }
        /// <summary>
        /// 所选凭证字编号
        /// </summary>
        public string VoucherNo { get; set; }
        /// <summary>
        /// 所选凭证字Id
        /// </summary>
        public long? VoucherNoId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 单据生效日期
        /// </summary>
        public string EffectiveDate { get; set; }
        /// <summary>
        /// 单据生效时间
        /// </summary>
        public string EffectiveTime { get; set; }
        /// <summary>
        /// 是否清除现有条码
        /// </summary>
        public bool? IsClearingScale { get; set; }
        /// <summary>
        /// 转秤条码单详情
        /// </summary>

        public List<TDTransferScaleSheetDetail> TDTransferScaleSheetDetail { get; set; }
    }
}
