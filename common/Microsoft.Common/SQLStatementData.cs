/*
 * Pairs SQL text with its parameters; Parameters has no default and stays null until it is set.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace Microsoft.Common
{
    /// <summary>
    /// SQL语句及其参数
    /// </summary>
    public class SQLStatementData
    {
        public string SQL { get; set; }

        public List<DbParameter> Parameters { get; set; }
    }
}
