namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 8.10 调价单明细查询
    /// </summary>
    public class TDTPriceAdjustSheetDetailResponse : ApiResponse
    {

    }
}
