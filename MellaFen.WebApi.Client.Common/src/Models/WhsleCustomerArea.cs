namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 客户区域
    /// </summary>
    public class WhsleCustomerAreaDto
    {
        /// <summary>
        /// 区域Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 区域编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 区域名称
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Wholesale customer. AreaId is not nullable, so a customer without an area reads as 0.
    /// </summary>
    public class WhsleCustomerDto
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        public long Id { get; set; }     
        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 报价类
        /// </summary>
        public int AppointPrice { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 客户区域的ID
        /// </summary>
        public long AreaId { get; set; }

        /// <summary>
        /// Display name of the area whose id is AreaId.
        /// </summary>
        public string AreaName { get; set; }


        /// <summary>
        /// 联系人
        /// </summary>
        public string Contacts { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public long BranchId { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }

    }
}
