using System;

namespace MellaFen.Client.Model.ViewModel
{
    /// <summary>
    /// 菜单点击后返回页面消息
    /// </summary>
    public class MenuClickResponseMsg
    {
        /// <summary>
        /// 信息
        /// </summary>
        public String msg { get; set; }

        /// <summary>
        /// 信息类型
        /// </summary>
        public Enum.MenuClickResponseMsgtype.MsgType type { get; set; }
    }
}
