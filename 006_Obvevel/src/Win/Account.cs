/*
 * Shows a data connection dialog offering ODBC and SQL Server sources, with SQL Server and its
 * provider preselected, and returns the connection string the user built.
 */
using Microsoft.Data.ConnectionUI;

namespace Obvevel.Win
{
    public class Account
    {
        public static string GetConnectionString()
        {
            // Stays empty unless the user confirms with OK, so a cancelled dialog returns an empty
            // string.
            string connectionString = "";
            var form = new DataConnectionDialog();
            form.DataSources.Add(DataSource.OdbcDataSource);
            form.DataSources.Add(DataSource.SqlDataSource);
            form.SelectedDataSource = DataSource.SqlDataSource;
            form.SelectedDataProvider = DataProvider.SqlDataProvider;

            if (DataConnectionDialog.Show(form) == System.Windows.Forms.DialogResult.OK)
            {
                connectionString = form.ConnectionString;
            }
            return connectionString;
        }
    }
}
