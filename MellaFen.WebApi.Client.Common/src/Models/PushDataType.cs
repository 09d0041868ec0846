namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 同步数据类型
    /// </summary>
    public enum PushDataType
    {
         
        /// <summary>
        /// 商品
        /// </summary>
        Item,

        /// <summary>
        /// 商品分类
        /// </summary>
        Category,

        /// <summary>
        /// 优惠
        /// </summary>
        Promotion,

        /// <summary>
        /// 商品多码
        /// </summary>
        ItemMultcodes,

        /// <summary>
        /// 微会员
        /// </summary>
        WinXinOrder,

        /// <summary>
        /// 公告
        /// </summary>
        Notice,

        /// <summary>
        /// 系统设置
        /// </summary>
        Settings,

        /// <summary>
        /// Apk升级
        /// </summary>
        Release,

        /// <summary>
        /// 商品属性
        /// </summary>
        ItemStyle = 13,
        /// <summary>
        /// 自定义
        /// </summary>
        Custom = 99,

        /// <summary>
        /// Explicit values mix with implicit ones: Item to Release take 0 to 7, SystemNotice is 9,
        /// and values 8 and 10 to 12 are unused.
        /// </summary>
        ClearItemData = 100,

        /// <summary>
        /// Declared last but valued 9, between Release (7) and ItemStyle (13).
        /// </summary>
        SystemNotice = 9
    }
}
