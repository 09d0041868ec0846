using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 保存其他收付页面请求
    /// </summary>
    public class TDTSaveOtherFundsSheetsSheetRequest : TDBasePagerRequest
    {

        /// <summary>
        /// 基本信息
        /// </summary>
        public OtherFundsSheets Master { get; set; }

        /// <summary>
        /// 新增商品
        /// </summary>
        public List<OtherFundsSheetsDetails> AddedItems { get; set; }

        /// <summary>
        /// 修改的商品
        /// </summary>
        public List<OtherFundsSheetsDetails> ModifiedItems { get; set; }

        /// <summary>
        /// 删除的商品
        /// </summary>
        public List<OtherFundsSheetsDetails> DeletedItems { get; set; }
    }
}
