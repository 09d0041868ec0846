/*
 * Names one imported sheet by type and Id for a detail query.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDTQueryImportSheetDetailRequest : TDBaseRequest
    {
        /// <summary>
        /// 导入类型
        /// </summary>
        public int SheetType
        {
            get;
            set;
        }
        /// <summary>
        /// The sheet Id, read together with SheetType.
        /// </summary>
        public long SheetId
        {
            get;
            set;
        }

    }
}
