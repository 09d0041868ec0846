/*
 * Groups a BillInfo with its SaleFlow and PayFlow lists under a string Key, so that one bill and
 * all its lines are kept as a single record.
 */
using System.Collections.Generic;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 离线账单上传备份数据
    /// </summary>
    public class BillOffUploadBackupViewModel
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public BillOffUploadBackupViewModel()
        {

        }

        public string Key { get; set; }

        public BillInfo Bill { get; set; }

        public List<SaleFlow> ListSaleFlow { get; set; }

        public List<PayFlow> ListPayFlow { get; set; }
    }
}
