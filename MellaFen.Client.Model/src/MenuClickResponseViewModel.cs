/*
 * Carries the result of a menu click: a status, a message and a data payload typed as Object,
 * which the caller must cast to the type it expects.
 */
using MellaFen.Client.Model.Enum;
using MellaFen.Client.Model.ViewModel;
using System;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 菜单点击响应视图
    /// </summary>
    public class MenuClickResponseViewModel
    {
        public MenuClickResponseViewModel()
        {

        }

        /// <summary>
        /// 响应状态（针对是否需要做后台点击统计计数动作）
        /// </summary>
        public MenuClickResponseStatu.Status status { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public MenuClickResponseMsg message { get; set; }

        /// <summary>
        /// 需要的对象数据
        /// </summary>
        public Object data { get; set; }
    }
}
