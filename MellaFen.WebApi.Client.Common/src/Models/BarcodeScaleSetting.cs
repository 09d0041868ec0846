using Newtonsoft.Json;
using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 电子秤条码设置表
    /// </summary>
    public class BarcodeScaleSetting
    {
        /// <summary>
        /// Defaults to 0, which the type comment maps to UPC. Only an explicit 1 selects EAN13.
        /// </summary>
        public BarcodeScaleSetting()
        {
            BarCodeType = 0;
        }

        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public long BranchId { get; set; }

        /// <summary>
        /// 条码类型 0 UPC 1 EAN13
        /// </summary>
        public int BarCodeType { get; set; }

        /// <summary>
        /// 条码校验码位置 1,  2, 3 0－开始无校验,
        /// </summary>
        public int RecCode { get; set; }

        /// <summary>
        /// 重量精度
        /// </summary>
        public int WeightAccuracy { get; set; }

        /// <summary>
        /// 金额精度
        /// </summary>
        public int AmountAccuracy { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public long OperId { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperDate { get; set; }
    }
}
