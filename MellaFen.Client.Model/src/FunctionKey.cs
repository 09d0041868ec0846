using System;
using MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// FunctionKey is marked Serializable while its base class is not shown here. Binary
    /// serialization also needs BaseEntity to be serializable.
    /// </summary>
    [Serializable]
    public class FunctionKey : BaseEntity
    {
        /// <summary>
        /// The enum value that identifies the POS function. PosKey is the physical key bound to it.
        /// </summary>
        public PosFunction FuncKey { get; set; }
        /// <summary>
        /// 功能名称
        /// </summary>
        public string FuncName { get; set; }
        /// <summary>
        /// POS物理键
        /// </summary>
        public string PosKey { get; set; }
        /// <summary>
        /// 功能类型
        /// </summary>
        public string FuncType { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        public int FuncOrder { get; set; }
        /// <summary>
        /// 是否在“更多功能”窗口显示
        /// </summary>
        public bool IsVisibleInMoreBtn { get; set; }
    }
}
