using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Sends a stock request sheet with its lines.
    /// </summary>
    public class OperYaoHuoRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientitems/YHSheet";
        }

        /// <summary>
        /// 会员卡号或手机号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 要货明细
        /// </summary>
        public List<chainSheetDetail> ChainSheetDetail { get; set; }

        /// <summary>
        /// One requested line; RowNo keeps the order of the lines.
        /// </summary>
        public class chainSheetDetail
        {
            /// <summary>
            /// 商品ID
            /// </summary>
            public long ItemId { get; set; }
            /// <summary>
            /// 行号
            /// </summary>
            public int RowNo { get; set; }
            /// <summary>
            /// 数量
            /// </summary>
            public decimal Qty { get; set; }
        }
    }
}
