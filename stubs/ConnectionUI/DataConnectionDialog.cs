// Replacement for Microsoft.Data.ConnectionUI (the data connection dialog), which is not in the
// repository: a small dialog where the user enters server, database, user and password and that
// builds a SQL Server connection string.
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Data.ConnectionUI
{
    public class DataSource
    {
        public static readonly DataSource SqlDataSource = new DataSource("Microsoft SQL Server");
        public static readonly DataSource OdbcDataSource = new DataSource("ODBC");

        private DataSource(string displayName) { DisplayName = displayName; }

        public string DisplayName { get; private set; }
    }

    public class DataProvider
    {
        public static readonly DataProvider SqlDataProvider = new DataProvider("System.Data.SqlClient");

        private DataProvider(string name) { Name = name; }

        public string Name { get; private set; }
    }

    public class DataConnectionDialog : Form
    {
        private readonly TextBox txtServer = new TextBox();
        private readonly TextBox txtDatabase = new TextBox();
        private readonly TextBox txtUser = new TextBox();
        private readonly TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };

        public DataConnectionDialog()
        {
            Text = "Connection Properties";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(340, 190);
            DataSources = new List<DataSource>();
            string[] labels = { "Server name:", "Database name:", "User name:", "Password:" };
            TextBox[] boxes = { txtServer, txtDatabase, txtUser, txtPassword };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new Point(12, 18 + i * 32), AutoSize = true });
                boxes[i].Name = "txt" + i;
                boxes[i].Location = new Point(120, 15 + i * 32);
                boxes[i].Width = 205;
                Controls.Add(boxes[i]);
            }
            var btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(160, 150) };
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(250, 150) };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// In this stub the list is only stored and nothing reads it. The library's dialog offers
        /// the added sources for the user to choose from.
        /// </summary>
        public List<DataSource> DataSources { get; private set; }

        public DataSource SelectedDataSource { get; set; }

        public DataProvider SelectedDataProvider { get; set; }

        /// <summary>
        /// Always builds a SQL Server connection string with SQL login fields from the four boxes,
        /// whatever SelectedDataSource or SelectedDataProvider holds. The library's dialog builds
        /// it for the chosen source and provider and also offers Windows authentication.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                var builder = new SqlConnectionStringBuilder
                {
                    DataSource = txtServer.Text.Trim(),
                    InitialCatalog = txtDatabase.Text.Trim(),
                    UserID = txtUser.Text.Trim(),
                    Password = txtPassword.Text
                };
                return builder.ConnectionString;
            }
        }

        public static DialogResult Show(DataConnectionDialog dialog)
        {
            return dialog.ShowDialog();
        }
    }
}
