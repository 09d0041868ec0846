using System.Collections.Generic;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 交班各类明细视图Model
    /// </summary>
    public class CashierAccountViewModel
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public CashierAccountViewModel()
        {
            
        }

        /// <summary>
        /// 当班账单笔数
        /// </summary>
        public int BillCount { get; set; }

        /// <summary>
        /// 支付方式明细
        /// </summary>
        public List<PayGroup> PayList { get; set; }

        /// <summary>
        /// 业务类型(零售，批发,预付款)明细
        /// </summary>
        public List<PayGroup> BusinessList { get; set; }

        /// <summary>
        /// 交班信息
        /// </summary>
        public PayGroup Duty { get; set; }

        /// <summary>
        /// Nested groups form a tree. Details may hold sub-groups of the same shape, and it may be
        /// null for leaf rows.
        /// </summary>
        public class PayGroup
        {
            /// <summary>
            /// 排序号
            /// </summary>
            public int OrderNo { get; set; }
            /// <summary>
            /// 编码
            /// </summary>
            public string Code { get; set; }
            /// <summary>
            /// 名称
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 当班账单笔数
            /// </summary>
            public int BillCount { get; set; }
            /// <summary>
            /// 总金额
            /// </summary>
            public decimal Amount { get; set; }
            /// <summary>
            /// 支付方式
            /// </summary>
            public List<PayGroup> Details { get; set; }
        }
    }

}
