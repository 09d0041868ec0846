using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Describes one controller and action pair. MenuId is null when the action is not tied to a
    /// menu.
    /// </summary>
    public class Action
    {
        /// <summary>        
        /// 控制器名称       
        /// </summary>        
        public string ControllerName { get; set; }

        /// <summary>        
        /// 方法名称        
        /// </summary>        
        public string ActionName { get; set; }

        /// <summary>
        /// 菜单ID
        /// </summary>
        public long? MenuId { get; set; }
    }
}
