namespace MellaFen.WebApi.Client.Common.Response.TransferScaleTool
{
    /// <summary>
    /// 3.2 任务单完成
    /// </summary>
    public class TransferScaleTaskStatusUpdateResponse: ApiResponse
    {

    }
}
