/*
 * Each request reports the name of the API it targets through GetApiName.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>  
    /// 请求接口(抽象泛型)  
    /// </summary>  
    public interface IRequest
    {
        string GetApiName();
    }
}
