/*
 * Drives the login form, the main window's menus, the About box and the timing-task window through
 * their own controls, then checks the visible outcome of each action. Each test calls
 * Db.LoginAdmin, or Db.Start for the login form, before any form work and does that work inside
 * the lambda given to Ui.Run. Dialogs are answered by handlers registered with Ui.OnDialog before
 * the click that opens them. Results are read back from control state, the static Login members,
 * Ui.Messages or the database. A test that logs in as another user calls Db.LoginAdmin again in a
 * finally block, so that call runs even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SM2.BLL;
using SM2.Win;
using Xunit;

namespace SM2.Tests
{
    /// <summary>
    /// The start: login form, the main window's menus (created without running its Load, whose
    /// trial check ends the program), the About box and the timing-task window.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Walks the menu depth-first and yields only items without a drop-down. An item that has
        /// children is not yielded itself; the walk descends into it instead. OfType skips
        /// separators and other non-menu entries. Example: File with children Open and Recent,
        /// where Recent holds A and B, yields Open, A, B in that order.
        /// </summary>
        private static IEnumerable<ToolStripMenuItem> Leaves(ToolStripItemCollection items)
        {
            foreach (var item in items.OfType<ToolStripMenuItem>())
            {
                if (item.DropDownItems.Count == 0) yield return item;
                foreach (var leaf in Leaves(item.DropDownItems)) yield return leaf;
            }
        }

        [Fact]
        public void EveryMenuItemOpensItsFormForTheAdministrator()
        {
            Db.LoginAdmin();
            Ui.Run(() =>
            {
                var dialogs = new List<string>();
                // The cancel is posted with BeginInvoke, so it runs once the dialog's own message
                // loop is processing. Setting DialogResult then closes the modal dialog and lets
                // PerformClick return. The caption is recorded first, so a dialog counts as opened
                // even though it closes at once.
                Ui.OnDialog<Form>(d => { dialogs.Add(d.Text); d.BeginInvoke(new Action(() => d.DialogResult = DialogResult.Cancel)); });
                var main = new frmMain();
                var tabs = Ui.Get<TabControl>(main, "tabConMain");
                // Only enabled leaves are clicked. The lower bound of 70 stops the loop from
                // passing without checking anything when the lookup finds few or no items.
                var items = Leaves(Ui.Get<MenuStrip>(main, "menuStrip1").Items).Where(i => i.Enabled).ToList();
                Assert.True(items.Count > 70);
                foreach (var item in items)
                {
                    // Four counts are taken before each click, so any one of them changing
                    // afterwards shows that the click did something.
                    int tabCount = tabs.TabPages.Count, formCount = Application.OpenForms.Count, dialogCount = dialogs.Count;
                    var selected = tabs.SelectedTab;
                    item.PerformClick();
                    // Lets posted messages run, such as the BeginInvoke cancel above, before the
                    // counts are compared.
                    Application.DoEvents();
                    // A menu whose form is already open only selects its tab, so a change of
                    // SelectedTab counts as well. The item's text goes into the failure message.
                    Assert.True(tabs.TabPages.Count > tabCount || Application.OpenForms.Count > formCount || dialogs.Count > dialogCount || tabs.SelectedTab != selected, item.Text + " opened nothing");
                }
                // Checked once after all the clicks, so a message raised by any single menu fails
                // the test.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void TheSeededTrialDateEndsTheProgramOnLoad()
        {
            Db.LoginAdmin();
            Ui.Run(() =>
            {
                var main = new frmMain();
                // Application.Exit in Load disposes the window; under Mono Show then throws.
                try { main.Show(); } catch (ObjectDisposedException) { }
                Assert.Contains(Ui.Messages, m => m.Contains("试用期已经结束"));
                // The window is disposed rather than just hidden.
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void AUserWithoutTheRightGetsTheRightsMessageAndNoForm()
        {
            Db.LoginAdmin();
            var id = Db.NewCode("U");
            // The password is stored as GetMD5 of the same plain text that LoginVerify receives
            // next. IS_USE is true, so only the missing rights should stop this user.
            new SM2.BLL.SYS_USER().Save(new SM2.Model.SYS_USER { ID = id, NAME = "无权限", PWD = Obvevel.Plug.DESEncrypt.GetMD5("pw"), IS_USE = true, CREATE_TIME = DateTime.Now, LOGIN_TIME = DateTime.Now });
            try
            {
                Assert.True(new Login().LoginVerify(id, "pw"));
                // Called after LoginVerify, so the rights loaded belong to the user just verified.
                Login.GetUserRight();
                Ui.Run(() =>
                {
                    var main = new frmMain();
                    Ui.Get<ToolStripMenuItem>(main, "物料清单ToolStripMenuItem").PerformClick();
                    // A count of 1 means only the page tabConMain starts with. Compare
                    // OpeningTheSameMenuTwiceSelectsTheOneTab, where two distinct forms give 3.
                    Assert.Equal(1, Ui.Get<TabControl>(main, "tabConMain").TabPages.Count);
                    Assert.Contains(Ui.Messages, m => m.Contains("[BASE101]"));
                });
            }
            finally
            {
                Db.LoginAdmin();
            }
        }

        [Fact]
        public void OpeningTheSameMenuTwiceSelectsTheOneTab()
        {
            Db.LoginAdmin();
            Ui.Run(() =>
            {
                var main = new frmMain();
                var tabs = Ui.Get<TabControl>(main, "tabConMain");
                Ui.Get<ToolStripMenuItem>(main, "物料清单ToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(main, "库存结存ToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(main, "物料清单ToolStripMenuItem").PerformClick();
                // The count is 3: the starting page plus one page for each distinct menu. The
                // third click did not add a page.
                Assert.Equal(3, tabs.TabPages.Count);
                // TabPages[1] is the page opened by the first click, so the repeated click brought
                // it back instead of leaving the stock page selected.
                Assert.Equal(tabs.TabPages[1], tabs.SelectedTab);
            });
        }

        [Fact]
        public void AboutBoxShowsTheAssemblyTitleAndVersion()
        {
            Db.LoginAdmin();
            Ui.Run(() =>
            {
                string title = null, product = null, version = null;
                Ui.OnDialog<Form>(d =>
                {
                    title = d.Text;
                    product = Ui.Find<Label>(d, "labProductName").Text;
                    version = Ui.Find<Label>(d, "labVersion").Text;
                    // The labels are read in the handler while the dialog still exists, and only
                    // then is the cancel posted to close it.
                    d.BeginInvoke(new Action(() => d.DialogResult = DialogResult.Cancel));
                });
                Ui.Get<ToolStripMenuItem>(new frmMain(), "a关于ToolStripMenuItem").PerformClick();
                Assert.Contains("SM2", title);
                Assert.Equal("SM2 进销存管理系统", product);
                Assert.Contains(typeof(frmMain).Assembly.GetName().Version.ToString(), version);
            });
        }

        [Fact]
        public void TimingTaskWindowShowsTheRowsOfItsQuery()
        {
            Db.LoginAdmin();
            var task = new SM2.Model.USER_TIMING_TASKS { ID = Guid.NewGuid(), USER_ID = Login.User.ID, NAME = "用户清单", INTERVAL = 60, CMD = "SELECT ID, NAME FROM SYS_USER" };
            new SM2.BLL.USER_TIMING_TASKS().Save(task);
            Login.GetUserRight();
            // Single fails unless GetUserRight loaded the saved task exactly once for the current
            // user.
            var mine = Login.userTimingTasks.Single(t => t.ID == task.ID);
            var dt = SM2.BLL.Helper.GetDataSet(mine.CMD).Tables[0];
            // The query is run and the task row deleted before any UI work, so a failing UI
            // assertion does not leave the row behind.
            new SM2.BLL.USER_TIMING_TASKS().Delete(task.ID);
            Ui.Run(() =>
            {
                // The window receives the table directly through InputDb and its caption from the
                // task name; the database is not queried again here.
                var f = new Form1 { Text = mine.NAME, InputDb = dt };
                f.Show();
                var grid = Ui.Find<DataGridView>(f, "dgv1");
                Assert.Equal(dt.Rows.Count, grid.Rows.Count);
                // The SYS_USER query must return the administrator's row, and the grid shows it
                // with its ID column intact.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["ID"].Value == Db.AdminId);
            });
        }

        [Fact]
        public void LoginFormAcceptsTheAdministratorAndRefusesAWrongPassword()
        {
            Db.Start();
            Ui.Run(() =>
            {
                var f = new frmLogin();
                f.Show();
                Ui.Find<TextBox>(f, "txtUserID").Text = Db.AdminId;
                Ui.Find<TextBox>(f, "txtPassword").Text = "wrong";
                Ui.Find<Button>(f, "btnOK").PerformClick();
                Assert.Contains(Ui.Messages, m => m.Contains("用户名或密码错误"));
                // After the wrong password the form stays open, so the user can try again.
                Assert.True(f.Visible);
                Ui.Find<TextBox>(f, "txtPassword").Text = Db.AdminPassword;
                Ui.Find<Button>(f, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(Db.AdminId, Login.User.ID);
            });
            // Runs after the form work, so Login's rights match the user who has just logged in
            // through the form.
            Login.GetUserRight();
        }
    }
}
