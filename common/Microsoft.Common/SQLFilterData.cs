/*
 * Holds a WHERE clause text together with the DbParameter objects its placeholders refer to.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace Microsoft.Common
{
    /// <summary>
    /// where条件及其参数
    /// </summary>
    public class SQLFilterData
    {
        /// <summary>
        /// Starts as an empty list so callers can Add directly, but the setter can replace it, even
        /// with null.
        /// </summary>
        private List<DbParameter> m_parameters = new List<DbParameter>();

        public string Where { get; set; }

        public List<DbParameter> Parameters
        {
            get { return m_parameters; }
            set { m_parameters = value; }
        }
    }
}
