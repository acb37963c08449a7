/*
 * One SQL Server statement with its parameters and a row cap; Sql starts empty and Parameters
 * starts as an empty list, so neither is null on a new instance.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Obvevel.Model
{
    /// <summary>
    /// 一条SQL Server语句及其参数
    /// </summary>
    public class DataBaseMsSql
    {
        public string Sql { get; set; } = "";
        public List<SqlParameter> Parameters { get; set; } = new List<SqlParameter>();
        /// <summary>
        /// 返回最大行数
        /// </summary>
        public int ReturnMaxRowCount { get; set; }
    }
}
