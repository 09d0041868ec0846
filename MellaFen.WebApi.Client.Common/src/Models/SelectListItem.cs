namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// A generic option for list controls. Value is a string, so numeric ids must be converted by
    /// the caller.
    /// </summary>
    public class SelectListItem 
    {
        /// <summary>
        /// 选中
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// 显示文字
        /// </summary>
        public string Text { get; set; }


        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }
    }
}
