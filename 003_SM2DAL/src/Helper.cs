/*
 * Runs raw SQL text through SqlHelper using the connection string of the SM2Entities context,
 * which gives callers scalar, DataSet, reader and non-query access outside Entity Framework. Each
 * call creates a context only to read that string and passes the parameters through unchanged as
 * CommandType.Text.
 */
using Microsoft;
using SM2.Model;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;

namespace SM2.DAL
{
    public class Helper
    {
        public
        object
        ExecuteScalar(string sql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var conn = db.Database.Connection.ConnectionString;
                return SqlHelper.ExecuteScalar(conn, CommandType.Text, sql, parameters);
            }
        }

        public DataSet GetDataSet(string sql,params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var conn = db.Database.Connection.ConnectionString;
                return SqlHelper.ExecuteDataset(conn, CommandType.Text, sql, parameters);
            }

        }

        /// <summary>
        /// Only the context is disposed here; the returned reader is handed back to the caller, who
        /// should dispose it when done.
        /// </summary>
        public SqlDataReader GetDataRead(string sql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var conn = db.Database.Connection.ConnectionString;
                return SqlHelper.ExecuteReader(conn, CommandType.Text, sql, parameters);
            }
        }

        /// <summary>
        /// Returns the affected-row count that SqlHelper reports for the statement.
        /// </summary>
        public int ExecuteNonQuery(string sql,params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var conn = db.Database.Connection.ConnectionString;
                return SqlHelper.ExecuteNonQuery(conn, CommandType.Text, sql, parameters);
            }
        }
    }
}
