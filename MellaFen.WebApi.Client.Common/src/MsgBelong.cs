namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 消息归属
    /// </summary>
    public enum MsgBelong : byte
    {
        /// <summary>
        /// 平台端
        /// </summary>
        Admin = 0,

        /// <summary>
        /// PC端
        /// </summary>
        PC = 1,

        /// <summary>
        /// 开店宝
        /// </summary>
        TDShop = 2
    }

    /// <summary>
    /// 消息显示的类型
    /// </summary>
    public enum MsgShowType : byte
    {
        /// <summary>
        /// 文本
        /// </summary>
        RichText = 0,

        /// <summary>
        /// 外链接
        /// </summary>
        OutLink = 1,

        /// <summary>
        /// 轮播
        /// </summary>
        Carousel = 2
    }
}
