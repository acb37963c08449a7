/*
 * Starts the client: finds a database connection string, stores it globally, shows the login form,
 * and runs the main window only after a successful login.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win
{
    static class Program
    {
        /// <summary>
        /// 连接串取自system.ini,未设置时取App.config的SM2连接串,都没有时弹出连接对话框并保存到system.ini
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var ini = new IniFiles(SM2.BLL.Helper.CONST_SYSCONFIG_FILE);
            var setting = ConfigurationManager.ConnectionStrings["SM2"];
            // The ini value is used first; the App.config SM2 string is only the fallback.
            var conn = ini.ReadString("SYSTEM", SM2.BLL.Helper.SYSTEM_ISVSERVER, setting == null ? "" : setting.ConnectionString);
            if (string.IsNullOrEmpty(conn))
            {
                conn = Account.GetConnectionString();
                // Cancelling the connection dialog, or leaving it empty, ends the program without
                // writing the ini.
                if (string.IsNullOrEmpty(conn)) return;
                ini.WriteString("SYSTEM", SM2.BLL.Helper.SYSTEM_ISVSERVER, conn);
            }
            SM2.Model.DBCONN.ConnectionString = conn;
            using (var login = new frmLogin())
            {
                // Any result other than OK exits before the main window opens.
                if (login.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new frmMain());
        }
    }
}
