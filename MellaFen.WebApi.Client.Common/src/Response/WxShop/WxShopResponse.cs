/*
 * Standalone generic envelope whose Code starts at 0, unlike ApiResponse's 1, with Data typed as
 * T.
 */
namespace MellaFen.WebApi.Client.Common.Response.WxShop
{
    public class WxShopResponse<T>
    {
        public WxShopResponse()
        {
            this.Code = 0;
            this.Message = string.Empty;
        }

        public int Code { get; set; }

        public string Message { get; set; }
         
        public T Data { get; set; }
    }
}
