using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 调价单
    /// </summary>
    public class TDTransferScaleSheetDetail
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 主表ID
        /// <para>TDTransferScaleItems.Id表</para>
        /// </summary>
        public long TransferScaleItemId { get; set; }

        /// <summary>
        /// 特价
        /// </summary>
        public decimal SpecialPrice { get; set; }
    }
}
