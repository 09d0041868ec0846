using System;

namespace Microsoft.Common
{
    /// <summary>
    /// 数据访问结果：数据或错误
    /// </summary>
    [Serializable]
    public class SQLResult<T>
    {
        /// <summary>
        /// 结果数据
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// 错误类别，如“validate”
        /// </summary>
        public string ErrKey { get; set; }

        /// <summary>
        /// 错误信息，为空表示成功
        /// </summary>
        public string ErrMessage { get; set; }
    }
}
