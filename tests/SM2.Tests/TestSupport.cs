using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SM2.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in once per run on a fresh database made from SM2.sql, points
    /// the program at it and logs in as the seeded administrator.
    /// </summary>
    public static class Db
    {
        private static readonly object sync = new object();
        private static Process server;
        public const string AdminId = "admin";
        public const string AdminPassword = "admin";

        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "SM2.sln"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        public static void Start()
        {
            lock (sync)
            {
                if (server != null) return;
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                var dbFile = Path.Combine(Path.GetTempPath(), "sm2test_" + Guid.NewGuid().ToString("N") + ".db");
                var dll = Path.Combine(Root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
                var sql = Path.Combine(Root, "004_SM2Model", "Database", "SM2.sql");
                var info = new ProcessStartInfo("dotnet", string.Format("\"{0}\" --port {1} --db \"{2}\" --init \"{3}\"", dll, port, dbFile, sql))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                var ready = new ManualResetEvent(false);
                server = Process.Start(info);
                server.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) ready.Set(); };
                server.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("[SqlServer] " + e.Data); };
                server.BeginOutputReadLine();
                server.BeginErrorReadLine();
                AppDomain.CurrentDomain.DomainUnload += (s, e) => Stop();
                AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
                if (!ready.WaitOne(TimeSpan.FromSeconds(120)))
                    throw new InvalidOperationException("SQL Server stand-in did not start");
                SM2.Model.DBCONN.ConnectionString = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=SM2;User ID=sa;Password=sm2;", port);
            }
        }

        private static void Stop()
        {
            try { if (server != null && !server.HasExited) server.Kill(); } catch { }
        }

        /// <summary>
        /// Logs in as the administrator through the program's own login, and loads rights and
        /// settings as frmMain_Load does.
        /// </summary>
        public static void LoginAdmin()
        {
            Start();
            if (!new SM2.BLL.Login().LoginVerify(AdminId, AdminPassword))
                throw new InvalidOperationException("admin login failed");
            SM2.BLL.Login.GetUserRight();
        }

        public static object Scalar(string sql, params System.Data.SqlClient.SqlParameter[] ps)
        {
            return SM2.BLL.Helper.GetScalar(sql, ps);
        }

        /// <summary>
        /// A code unique within this run, for test data.
        /// </summary>
        public static string NewCode(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }
    }

    /// <summary>
    /// Runs form code on an STA thread and answers the modal windows it opens: message boxes get
    /// MessageAnswer and are recorded in Messages; other dialogs go to the handler registered for
    /// their type, or else to the one registered for Form.
    /// </summary>
    public static class Ui
    {
        private static readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private static readonly HashSet<Form> handled = new HashSet<Form>();
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult MessageAnswer = DialogResult.Yes;
        private static Exception failure;

        static Ui()
        {
            // An exception in a window's event ends the program, which has no handler for it.
            Application.ThreadException += (s, e) => { if (failure == null) failure = e.Exception; };
        }

        public static void OnDialog<T>(Action<T> handler) where T : Form
        {
            handlers[typeof(T)] = f => handler((T)f);
        }

        public static void Run(Action body)
        {
            handlers.Clear();
            handled.Clear();
            Messages.Clear();
            MessageAnswer = DialogResult.Yes;
            failure = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer();
                timer.Start();
                try { body(); }
                catch (Exception ex) { if (failure == null) failure = ex; }
                finally
                {
                    timer.Stop();
                    foreach (var f in Application.OpenForms.Cast<Form>().ToList()) { try { f.Close(); f.Dispose(); } catch { } }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(3))) throw new TimeoutException("UI test did not finish");
            if (failure != null) throw new Exception("UI test failed: " + failure.Message, failure);
        }

        private static void Answer()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || handled.Contains(f)) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(f);
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(field == null ? f.Text : (string)field.GetValue(f));
                    f.DialogResult = MessageAnswer;
                    f.Close();
                }
                else if (f.Modal)
                {
                    handled.Add(f);
                    Action<Form> handler;
                    try
                    {
                        if (handlers.TryGetValue(f.GetType(), out handler) || handlers.TryGetValue(typeof(Form), out handler)) handler(f);
                        else throw new InvalidOperationException("unexpected dialog " + f.GetType().Name + " (" + f.Text + ")");
                    }
                    catch (Exception ex)
                    {
                        if (failure == null) failure = ex;
                        f.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Finds a child control by name anywhere in the form.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            var found = parent.Controls.Find(name, true).OfType<T>().FirstOrDefault();
            if (found == null) throw new InvalidOperationException("no control " + name + " in " + parent.Name);
            return found;
        }

        /// <summary>
        /// The value of a private field or property of a form, such as its grid or binding source.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            var field = form.GetType().GetField(name, flags);
            if (field != null) return (T)field.GetValue(form);
            return (T)form.GetType().GetProperty(name, flags).GetValue(form, null);
        }

        /// <summary>
        /// The main window shown as the user sees it, with its Load (the trial check) detached.
        /// </summary>
        public static SM2.Win.frmMain ShowMain()
        {
            var main = new SM2.Win.frmMain();
            var load = main.GetType().GetMethod("frmMain_Load", BindingFlags.NonPublic | BindingFlags.Instance);
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, load);
            main.Show();
            Pump(main);
            return main;
        }

        /// <summary>
        /// Clicks a menu item of the shown main window and returns the form it put in the selected
        /// tab, painted.
        /// </summary>
        public static Form Open(SM2.Win.frmMain main, string menuItem)
        {
            Get<ToolStripMenuItem>(main, menuItem).PerformClick();
            var form = Get<TabControl>(main, "tabConMain").SelectedTab.Controls.OfType<Form>().Single();
            Pump(form);
            return form;
        }

        /// <summary>
        /// Lets a shown control paint and handles the events waiting for it.
        /// </summary>
        public static void Pump(Control control)
        {
            for (int i = 0; i < 5; i++)
            {
                control.Refresh();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Invokes a private event handler or method of a form, as its button or menu would.
        /// </summary>
        public static void Call(object form, string method, params object[] args)
        {
            var m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (m == null) throw new InvalidOperationException("no method " + method);
            try { m.Invoke(form, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }
    }
}
