using System;


namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Supplier record. Status is a string, while Type and AppointPrice are ints.
    /// </summary>
    public class Vendor
    {
        public long Id { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        public string Mnemonic { get; set; }
        /// <summary>
        /// 供应商类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contacts { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 配送价格策略
        /// </summary>
        public int AppointPrice { get; set; }
 
        public DateTime UpdateTime { get; set; }
    }
}
