// Replacement for Microsoft's data-access helper (SqlHelper), which is not in the repository:
// the four calls SM2.DAL.Helper makes, each on a real SqlConnection.
using System.Data;
using System.Data.SqlClient;

namespace Microsoft
{
    public sealed class SqlHelper
    {
        private SqlHelper() { }

        /// <summary>
        /// Unlike Microsoft's SqlHelper, nothing here rejects a null or empty command text or
        /// connection string before the command is built.
        /// </summary>
        private static SqlCommand CreateCommand(SqlConnection connection, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            var command = new SqlCommand(commandText, connection) { CommandType = commandType };
            if (commandParameters != null)
            {
                foreach (var p in commandParameters)
                {
                    if (p == null) continue;
                    if (p.Value == null && (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput))
                        p.Value = System.DBNull.Value;
                    command.Parameters.Add(p);
                }
            }
            return command;
        }

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (var command = CreateCommand(connection, commandType, commandText, commandParameters))
                {
                    int result = command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    return result;
                }
            }
        }

        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (var command = CreateCommand(connection, commandType, commandText, commandParameters))
                {
                    object result = command.ExecuteScalar();
                    command.Parameters.Clear();
                    return result;
                }
            }
        }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (var command = CreateCommand(connection, commandType, commandText, commandParameters))
                using (var adapter = new SqlDataAdapter(command))
                {
                    var ds = new DataSet();
                    adapter.Fill(ds);
                    command.Parameters.Clear();
                    return ds;
                }
            }
        }

        /// <summary>
        /// The connection belongs to the reader and is closed when the reader is closed.
        /// </summary>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            var connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                var command = CreateCommand(connection, commandType, commandText, commandParameters);
                var reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                // Parameters are cleared even when output parameters are present. Microsoft's
                // SqlHelper leaves them attached for a reader, because their values arrive only
                // once the reader is closed.
                command.Parameters.Clear();
                return reader;
            }
            catch
            {
                connection.Close();
                throw;
            }
        }
    }
}
