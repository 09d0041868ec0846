using MellaFen.WebApi.Client.Common.Models;
namespace MellaFen.WebApi.Client.Common.Request
{
   /// <summary>
   /// Registers this client with the service. It overrides the API name with a route that has the
   /// client/ prefix.
   /// </summary>
   public class ClientInfoRequest : ApiRequest
    {
       /// <summary>
       ///客户端tag
       /// </summary>
       public string GUID { set; get; }
       /// <summary>
       /// 客户端名称
       /// </summary>
       public string ClientName { set; get; }
       /// <summary>
       /// 客户端扩展数据
       /// </summary>
       public PosClientAddendum Addendum { set; get; }

       /// <summary>
       /// 是否验证程序合法
       /// </summary>
       public int IsPosValidate { set; get; }

       /// <summary>
       /// 客户端版本
       /// </summary>
       public string AppVersionDate { set; get; }
       /// <summary>
       /// This route string must match the server endpoint exactly.
       /// </summary>
       public override string GetApiName() { return "client/clientsystem/clientinfo"; }
    }
}
