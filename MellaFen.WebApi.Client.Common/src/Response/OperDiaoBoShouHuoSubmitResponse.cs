/*
 * Response adding no members; all of its content comes from ApiResponse.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class OperDiaoBoShouHuoSubmitResponse : ApiResponse
    {
    }
}
