namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询授权员工（员工管理）
    /// </summary>
    public class TDTOperatorGrantRequest : TDBaseRequest
    {
    }
}
