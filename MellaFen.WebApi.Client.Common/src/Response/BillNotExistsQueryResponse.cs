/*
 * Response returning the bill numbers reported as missing, as a plain string array.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 单据不存在状态响应类
    /// </summary>
    public class BillNotExistsQueryResponse : ApiResponse
    {
        public string[] NotExistsBills { get; set; }
    }
}
