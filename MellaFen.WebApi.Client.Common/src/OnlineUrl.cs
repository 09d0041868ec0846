/*
 * Collects relative URL paths as string constants; WxdApi and WxdApiZc are composite format
 * templates filled by position, so {0} in WxdApi becomes the operation query value and {1} becomes
 * shopid.
 */
namespace MellaFen.WebApi.Client.Common
{
    public class OnlineUrl
    {
        public const string WxdUrl = "/webapp";
        public const string WxdTokenUrl = "/mall/api/tokenauth/GetShopToken";
        public const string WxdJMUrl = "/mall/OperAtion/C?operation=GetEecryptStr";
        public const string WxdApi = "/mall/OperAtion/K?operation={0}&shopid={1}";
        public const string WxdApiZc = "/wxdbuyofflines?phone={0}&product={1}&dogo={2}&member={3}&name={4}&domain={5}&port=80";
    }
}
