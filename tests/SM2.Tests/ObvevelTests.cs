/*
 * Drives the Obvevel WinForms library through its own controls and checks what it hands back. The
 * filter dialog turns column conditions into parameterised SQL and refuses bad input, conSetDgv
 * maps an editor grid onto a target grid's columns, and conDgv builds insert, update, delete and
 * CREATE TABLE statements and footer sums. ChildForm and TabClosdToolMenu manage forms shown as
 * tabs, Updater reads an XML update description, and Account builds a connection string from a
 * dialog. Each UI test works inside Ui.Run, finds controls by name, and reads message-box texts
 * from Ui.Messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Model;
using Updater = Obvevel.Plug.Updater;
using Obvevel.Win;
using Xunit;

namespace SM2.Tests
{
    /// <summary>
    /// The jobs of the general WinForms library Obvevel, as the program's forms use them.
    /// </summary>
    public class ObvevelTests
    {
        /// <summary>
        /// Builds a source grid with one string column bound to SN and one DateTime column bound to
        /// CREATE_TIME. frmFileter lists each source column as a row of its dgv1 grid, with the
        /// header text in cell 1. The handler is subscribed before Show so that the ReturnValue
        /// event raised by btnEnter reaches the caller.
        /// </summary>
        private static frmFileter NewFilterForm(Action<DataBaseMsSql> returned)
        {
            var src = new DataGridView();
            src.Columns.Add(new DataGridViewTextBoxColumn { Name = "colSn", DataPropertyName = "SN", HeaderText = "单号", ValueType = typeof(string) });
            src.Columns.Add(new DataGridViewTextBoxColumn { Name = "colDate", DataPropertyName = "CREATE_TIME", HeaderText = "日期", ValueType = typeof(DateTime) });
            var f = new frmFileter(src, 0, 0);
            f.ReturnValue += returned;
            f.Show();
            return f;
        }

        [Fact]
        public void FilterFormHandsOnAParameterisedConditionAndKeepsHistory()
        {
            Ui.Run(() =>
            {
                var got = new List<DataBaseMsSql>();
                var f = NewFilterForm(got.Add);
                var dgv1 = Ui.Find<DataGridView>(f, "dgv1");
                // The rows of dgv1 follow the source columns in order and show their header texts,
                // not their names.
                Assert.Equal(new[] { "单号", "日期" }, dgv1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).ToArray());
                dgv1.CurrentCell = dgv1.Rows[0].Cells[1];
                // Calls the private selection handler for row 0 so the form prepares its condition
                // inputs for the SN column; the defString controls filled next act on that column.
                Ui.Call(f, "dgv1_SelectionChanged", dgv1, new DataGridViewCellEventArgs(1, 0));
                // The value holds a single quote. The asserts below show that it travels as a
                // parameter value wrapped in % and is not written into the SQL text.
                Ui.Find<TextBox>(f, "defStringTxtValue1").Text = "SO'01";
                Ui.Find<RadioButton>(f, "defStringCbox2").Checked = true;
                Ui.Find<Button>(f, "btnAdd").PerformClick();
                // This becomes ReturnMaxRowCount, 50 here.
                Ui.Find<TextBox>(f, "txtTop").Text = "50";
                Ui.Find<TextBox>(f, "txtSet1").Text = "";
                Ui.Find<Button>(f, "btnEnter").PerformClick();

                // Single also proves that btnEnter raised ReturnValue exactly once.
                var r0 = got.Single();
                Assert.Contains("SN LIKE", r0.Sql);
                // The parameter name is the column's DataPropertyName followed by 0, the index of
                // the first condition.
                Assert.Contains("@SN0", r0.Sql);
                Assert.Equal("%SO'01%", r0.Parameters.Single().Value);
                Assert.Equal(50, r0.ReturnMaxRowCount);
                // The history entry shows the column by its header text, with the operator and the
                // wrapped value.
                Assert.Contains("单号 LIKE %SO'01%", f.InputHistory.Single().Description);
                // A confirmed filter hides the form.
                Assert.False(f.Visible);
            });
        }

        /// <summary>
        /// Three refusals in a row: an empty row limit, a non-numeric one, and an equals condition
        /// with no value. Each one only shows a message. Nothing is raised, no condition row is
        /// added to dgv2, no history is kept and the form stays open.
        /// </summary>
        [Fact]
        public void FilterFormWithoutRowLimitWarnsAndHandsNothingOn()
        {
            Ui.Run(() =>
            {
                var got = new List<DataBaseMsSql>();
                var f = NewFilterForm(got.Add);
                Ui.Find<TextBox>(f, "txtTop").Text = "";
                Ui.Find<Button>(f, "btnEnter").PerformClick();
                // Text that is not a number gets the same message as a negative number, the second
                // entry asserted below.
                Ui.Find<TextBox>(f, "txtTop").Text = "abc";
                Ui.Find<Button>(f, "btnEnter").PerformClick();
                // An equals condition with an empty value box is refused.
                var dgv1 = Ui.Find<DataGridView>(f, "dgv1");
                dgv1.CurrentCell = dgv1.Rows[0].Cells[1];
                Ui.Call(f, "dgv1_SelectionChanged", dgv1, new DataGridViewCellEventArgs(1, 0));
                Ui.Find<RadioButton>(f, "defStringCbox1").Checked = true;
                Ui.Find<Button>(f, "btnAdd").PerformClick();
                // One message per refused click, in click order.
                Assert.Equal(new[] { "请设置最大返回行！", "最大返回行必须不可小于0！", "请输入值！" }, Ui.Messages.ToArray());
                Assert.Equal(0, Ui.Find<DataGridView>(f, "dgv2").Rows.Count);
                Assert.Empty(got);
                Assert.Empty(f.InputHistory);
                Assert.True(f.Visible);
            });
        }

        /// <summary>
        /// conSetDgv.LoadConfig fills its editor grid with one row per column of InputDgv.
        /// SetConfig writes header text, width and visibility back onto the grid's columns and
        /// rebuilds InputList in dgvSort order.
        /// </summary>
        [Fact]
        public void ColumnSettingsAreShownAndAppliedToTheGrid()
        {
            Ui.Run(() =>
            {
                var form = new Form();
                var dgv = new DataGridView { Name = "dgvData" };
                foreach (var n in new[] { "A", "B", "C" }) dgv.Columns.Add("col" + n, n);
                // InputFormName is set alongside InputDgv. The control is added to a shown form
                // before LoadConfig is called.
                var set = new conSetDgv { InputDgv = dgv, InputFormName = "frmTest" };
                form.Controls.Add(dgv);
                form.Controls.Add(set);
                form.Show();
                set.LoadConfig();
                var editor = Ui.Get<DataGridView>(set, "dataGridView1");
                Assert.Equal(new[] { "A", "B", "C" }, editor.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvHeaderText"].Value).ToArray());

                editor.Rows[0].Cells["dgvHeaderText"].Value = "甲";
                editor.Rows[0].Cells["dgvWidth"].Value = 150;
                // Sort values are now A=2, B unchanged and C=0. That gives the order C, B, A
                // checked below.
                editor.Rows[0].Cells["dgvSort"].Value = 2;
                editor.Rows[2].Cells["dgvSort"].Value = 0;
                editor.Rows[1].Cells["dgvVisble"].Value = false;
                set.SetConfig();

                Assert.Equal("甲", dgv.Columns["colA"].HeaderText);
                Assert.Equal(150, dgv.Columns["colA"].Width);
                Assert.False(dgv.Columns["colB"].Visible);
                // The new order comes back in InputList; the grid's DisplayIndex is not checked, as
                // Mono's DisplayIndex setter does not reorder columns the way .NET does.
                Assert.Equal(new[] { "colC", "colB", "colA" }, set.InputList.Select(c => c.colName).ToArray());
                // After sorting, colSort is renumbered to consecutive positions from 0, whatever
                // sort values were typed.
                Assert.Equal(new[] { 0, 1, 2 }, set.InputList.Select(c => c.colSort).ToArray());

                // A key other than Up or Down leaves the current cell where it is.
                editor.CurrentCell = editor.Rows[1].Cells["dgvWidth"];
                // Calls the editor grid's own OnKeyDown with the digit 5 key.
                Ui.Call(editor, "OnKeyDown", new KeyEventArgs(Keys.D5));
                Assert.Equal("dgvWidth", editor.CurrentCell.OwningColumn.Name);
                // The lock spinner freezes that many leading columns.
                Ui.Get<NumericUpDown>(set, "txtLockColumnIndex").Value = 1;
                set.SetConfig();
                Assert.Equal(new[] { true, false, false }, dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.Frozen).ToArray());
            });
        }

        /// <summary>
        /// Builds a conDgv bound to table T_TEST. Columns named dgvs, then a digit, then a field
        /// name enter the SQL under the field name. colNote has no such prefix and is left out, as
        /// the CREATE TABLE assert shows. The digit changes the handling in the asserts below: a 0
        /// key gets a Guid parameter, a 4 key becomes an int IDENTITY, 1 gives nvarchar and 5 gives
        /// float. PKeyValue is the parent key used when every row is deleted.
        /// </summary>
        private static conDgv NewConDgv(string key)
        {
            var g = new conDgv { DbTableName = "T_TEST", KeyColumn = key, PKeyValue = Guid.NewGuid() };
            g.Columns.Add(key, "ID");
            g.Columns.Add("dgvs1NAME", "名称");
            g.Columns.Add("dgvs5QTY", "数量");
            g.Columns.Add("colNote", "备注");
            g.Columns["dgvs1NAME"].Width = 250;
            return g;
        }

        [Fact]
        public void ConDgvBuildsSaveDeleteAndCreateTableSql()
        {
            Ui.Run(() =>
            {
                var g = NewConDgv("dgvs0ID");
                var id = Guid.NewGuid();
                // Row 0 has no key and is saved with an INSERT. Row 1 carries a key and is saved
                // with an UPDATE.
                g.Rows.Add(null, "钢板", 2.5, "x");
                g.Rows.Add(id, "铝板", 3.5, "y");

                var ins = g.GetSaveSql(0);
                Assert.Contains("INSERT INTO T_TEST (", ins.Sql);
                // With the 0-type key, ID is part of the column list and the statement ends by
                // selecting @ID back. @ID is still a Guid although the cell was null, so a key is
                // generated for it.
                Assert.Contains("ID,NAME,QTY ) VALUES ( @ID,@NAME,@QTY", ins.Sql);
                Assert.Contains("SELECT   @ID", ins.Sql);
                var p = ins.Parameters.ToDictionary(x => x.ParameterName, x => x.Value);
                Assert.Equal("钢板", p["@NAME"]);
                Assert.Equal(2.5, p["@QTY"]);
                Assert.IsType<Guid>(p["@ID"]);

                var upd = g.GetSaveSql(1);
                Assert.Contains("UPDATE  T_TEST SET", upd.Sql);
                Assert.Contains("NAME=@NAME,QTY=@QTY   WHERE  ID=@ID", upd.Sql);
                Assert.Equal(id, upd.Parameters.Single(x => x.ParameterName == "@ID").Value);

                var del = g.GetDeleteSql(1);
                Assert.Contains("DELETE [T_TEST]", del.Sql);
                Assert.Contains("WHERE  ID=@ID", del.Sql);
                Assert.Equal(id, del.Parameters.Single().Value);
                // Called with no row, it deletes by PId using PKeyValue rather than by a row's
                // key.
                var delAll = g.GetDeleteSql();
                Assert.Contains("WHERE  PId=@PId", delAll.Sql);
                Assert.Equal(g.PKeyValue, delAll.Parameters.Single().Value);

                // With the 4-type key, ID is left out of the INSERT and the new key is read back
                // with @@IDENTITY.
                var ident = NewConDgv("dgvs4ID");
                ident.Rows.Add(null, "钢板", 1, "x");
                var insIdent = ident.GetSaveSql(0);
                Assert.Contains("NAME,QTY ) VALUES ( @NAME,@QTY", insIdent.Sql);
                Assert.Contains("SELECT @@IDENTITY", insIdent.Sql);
                var create = ident.GetCreateTableSql();
                Assert.Contains("CREATE TABLE T_TEST", create);
                Assert.Contains("[ID]  [int]   IDENTITY(1,1)  NOT NULL", create);
                Assert.Contains("[NAME]  [nvarchar]   ( 200 )", create);
                Assert.Contains("[QTY]  [float]", create);
                Assert.DoesNotContain("Note", create);
                Assert.Contains("CONSTRAINT [PK_T_TEST] PRIMARY KEY  NONCLUSTERED ( [ID] )", create);
            });
        }

        /// <summary>
        /// Public__SumColumn takes a mode and a column index and writes the result to the footer
        /// text box txt plus that index, txt2 for QTY. Sum gives 2+4=6 and Average gives 6/2=3.
        /// </summary>
        [Fact]
        public void ConDgvSumsAColumnIntoItsFooter()
        {
            Ui.Run(() =>
            {
                var g = NewConDgv("dgvs0ID");
                g.Rows.Add(null, "a", 2, null);
                g.Rows.Add(null, "b", 4, null);
                g.Public__SumColumn("Sum", 2);
                Assert.Equal("6", Ui.Find<TextBox>(g, "txt2").Text);
                g.Public__SumColumn("Average", 2);
                Assert.Equal("3", Ui.Find<TextBox>(g, "txt2").Text);
            });
        }

        /// <summary>
        /// ChildForm.ToTabControl shows a form as a tab captioned with its Text. A second form with
        /// a Text already present only selects the existing tab and is not shown. TabClosdToolMenu
        /// closes tabs relative to the selected one.
        /// </summary>
        [Fact]
        public void FormsOpenAsTabsOnceAndTheTabMenuClosesThem()
        {
            Ui.Run(() =>
            {
                var main = new Form();
                var tc = new TabControl { Dock = DockStyle.Fill };
                main.Controls.Add(tc);
                main.Show();
                Func<string[]> tabs = () => tc.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
                foreach (var n in new[] { "A", "B", "C", "D", "E" }) ChildForm.ToTabControl(tc, new Form { Text = n });
                var again = new Form { Text = "B" };
                ChildForm.ToTabControl(tc, again);
                Assert.Equal(new[] { "A", "B", "C", "D", "E" }, tabs());
                Assert.Equal("B", tc.SelectedTab.Text);
                Assert.False(again.Visible);

                var menu = new TabClosdToolMenu { PublicTabControl = tc };
                // Selects a tab first, because each menu item acts on the selected tab.
                Action<int, string> click = (sel, item) => { tc.SelectedIndex = sel; Ui.Get<ToolStripMenuItem>(menu, item).PerformClick(); };
                // D is selected (index 3), and Close Right removes E.
                click(3, "closeRightToolStripMenuItem");
                Assert.Equal(new[] { "A", "B", "C", "D" }, tabs());
                // B is selected, and Close Left removes A.
                click(1, "closeLeftToolStripMenuItem");
                Assert.Equal(new[] { "B", "C", "D" }, tabs());
                // After the last step, index 1 is C, so Close removes C only.
                click(1, "closeToolStripMenuItem");
                Assert.Equal(new[] { "B", "D" }, tabs());
                // Index 1 is now D, and Close Other leaves only D.
                click(1, "closeOtherToolStripMenuItem");
                Assert.Equal(new[] { "D" }, tabs());
            });
        }

        /// <summary>
        /// Writes a temporary update description with one Update element. Its Id and the last part
        /// of its version come from id, IsMust is Yes or No, and it has two Description elements. A
        /// Guid in the file name keeps files from clashing.
        /// </summary>
        private static string UpdateFile(int id, bool isMust)
        {
            var path = Path.Combine(Path.GetTempPath(), "sm2update_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, string.Format(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Updates><Update Id=\"{0}\" Name=\"SM2\" ProductVersion=\"2.0.{0}\" ServerFileName=\"SM2.zip\" IsMust=\"{1}\" ReleaseDate=\"2026-01-02\" Size=\"12MB\" URL=\"http://updates.example/SM2.zip\">"
                + "<Description>修正报表</Description><Description>新增过滤</Description></Update></Updates>", id, isMust ? "Yes" : "No"));
            return path;
        }

        [Fact]
        public void UpdaterReadsTheDescriptionAndDecidesWhetherToUpdate()
        {
            var must = UpdateFile(5, true);
            var optional = UpdateFile(5, false);
            try
            {
                var info = Updater.GetUpdaterInfo("file://" + must);
                Assert.Equal(5, info.Id);
                Assert.Equal("2.0.5", info.ProductVersion);
                Assert.Equal("SM2.zip", info.ServerFileName);
                Assert.True(info.IsMust);
                Assert.Equal(new DateTime(2026, 1, 2), info.ReleaseDate);
                Assert.Equal("http://updates.example/SM2.zip", info.URL);
                Assert.Contains("修正报表", info.Description);
                Assert.Contains("新增过滤", info.Description);

                Ui.Run(() =>
                {
                    // Check compares the file's Id with the current one passed in: 5 against 4
                    // means an update and 5 against 5 does not. A mandatory update returns true
                    // without showing any message.
                    Assert.True(Updater.Check("file://" + must, 4));
                    Assert.False(Updater.Check("file://" + must, 5));
                    Assert.Empty(Ui.Messages);
                    Ui.MessageAnswer = DialogResult.No;
                    // An optional update shows a message that contains the description and returns
                    // the user's answer: No gives false and Yes gives true, so two messages are
                    // recorded.
                    Assert.False(Updater.Check("file://" + optional, 4));
                    Ui.MessageAnswer = DialogResult.Yes;
                    Assert.True(Updater.Check("file://" + optional, 4));
                    Assert.Equal(2, Ui.Messages.Count);
                    Assert.Contains("新增过滤", Ui.Messages[0]);
                });
            }
            finally
            {
                // The finally block removes both temporary files even when an assert fails.
                File.Delete(must);
                File.Delete(optional);
            }
        }

        /// <summary>
        /// Account.GetConnectionString opens a DataConnectionDialog. The handler fills txt0 to txt3
        /// with server, database, user and password and confirms. A cancelled dialog yields an
        /// empty string.
        /// </summary>
        [Fact]
        public void ConnectionStringComesFromTheDialogOrIsEmptyOnCancel()
        {
            // Both results are captured here so they can be checked after Ui.Run returns.
            string built = null, cancelled = null;
            Ui.Run(() =>
            {
                Ui.OnDialog<Microsoft.Data.ConnectionUI.DataConnectionDialog>(d =>
                {
                    var values = new[] { "127.0.0.1,1433", "SM2", "sa", "pw" };
                    for (int i = 0; i < 4; i++) Ui.Find<TextBox>(d, "txt" + i).Text = values[i];
                    Ui.Find<Button>(d, "btnOK").PerformClick();
                });
                built = Account.GetConnectionString();
                Ui.OnDialog<Microsoft.Data.ConnectionUI.DataConnectionDialog>(d =>
                {
                    Ui.Find<TextBox>(d, "txt0").Text = "srv";
                    Ui.Find<Button>(d, "btnCancel").PerformClick();
                });
                cancelled = Account.GetConnectionString();
            });
            // The built string is parsed back with SqlConnectionStringBuilder, so the test checks
            // its parts, not its exact text.
            var b = new System.Data.SqlClient.SqlConnectionStringBuilder(built);
            Assert.Equal("127.0.0.1,1433", b.DataSource);
            Assert.Equal("SM2", b.InitialCatalog);
            Assert.Equal("sa", b.UserID);
            Assert.Equal("pw", b.Password);
            Assert.Equal("", cancelled);
        }
    }
}
