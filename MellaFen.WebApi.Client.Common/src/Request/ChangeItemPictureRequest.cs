namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 图片转存
    /// </summary>
    public class ChangeItemPictureRequest : ApiRequest
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 商品图片
        /// </summary>
        public string ItemPicture { get; set; }
    }
}
