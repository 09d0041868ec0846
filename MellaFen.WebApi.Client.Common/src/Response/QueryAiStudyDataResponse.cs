namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 查询AI学习数据
    /// </summary>
    public class QueryAiStudyDataResponse : ApiResponse
    {
    }
}
