namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 商品默认值接口
    /// </summary>
    public class TDTItemDefaultValuesRequest : TDBaseRequest
    {
    }
}
