/*
 * Drives the system-administration forms in SM2.Win.Sys through their buttons and bound records
 * under an admin session, then checks the results through SM2.BLL or direct SQL via Db. Several
 * checks log in as the user under test through Login.LoginVerify, so Db.LoginAdmin is called again
 * before the next form action and in finally blocks, and the next step or test starts as admin.
 * All form work runs inside Ui.Run. Pick and Cell choose rows the way a user would, so that
 * buttons acting on the current or selected row reach the intended record.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Plug;
using SM2.Win.Sys;
using Xunit;

namespace SM2.Tests
{
    public class SysFormTests
    {
        /// <summary>
        /// Makes the first bound item matching the predicate current and the only selected grid row.
        /// </summary>
        private static T Pick<T>(Form f, string grid, string bin, Func<T, bool> match)
        {
            // Setting Position makes BindingSource.Current the item. The grid selection is then
            // cleared and rebuilt so that exactly the row bound to that same object is selected,
            // so handlers that read Current and handlers that read SelectedRows see one record.
            // First throws when nothing matches, which fails the test.
            var b = Ui.Get<BindingSource>(f, bin);
            var item = b.List.Cast<T>().First(match);
            b.Position = b.IndexOf(item);
            var g = Ui.Get<DataGridView>(f, grid);
            g.ClearSelection();
            foreach (DataGridViewRow r in g.Rows) r.Selected = ReferenceEquals(r.DataBoundItem, item);
            return item;
        }

        /// <summary>
        /// Returns the cell in the named column of the first row whose bound item matches. Callers
        /// either set its Value directly or make it CurrentCell to test editing.
        /// </summary>
        private static DataGridViewCell Cell(Form f, string grid, Func<object, bool> match, string column)
        {
            var g = Ui.Get<DataGridView>(f, grid);
            return g.Rows.Cast<DataGridViewRow>().First(r => match(r.DataBoundItem)).Cells[column];
        }

        /// <summary>
        /// Saves an enabled user straight through SM2.BLL, bypassing the form. PWD holds
        /// DESEncrypt.GetMD5 of the plain text, and the tests that use it log in with that plain
        /// text.
        /// </summary>
        private static SM2.Model.SYS_USER NewUser(string pwd)
        {
            var mod = new SM2.Model.SYS_USER { ID = Db.NewCode("U"), NAME = "测试用户", PWD = DESEncrypt.GetMD5(pwd), IS_USE = true, CREATE_TIME = DateTime.Now, LOGIN_TIME = DateTime.Now };
            new SM2.BLL.SYS_USER().Save(mod);
            return mod;
        }

        [Fact]
        public void NewUserLogsInWithResetPasswordUntilDisabledAndIsDeleted()
        {
            Db.LoginAdmin();
            // The ID is made before the form opens so every later step and assertion can find the
            // same record.
            string id = Db.NewCode("U");
            try
            {
                Ui.Run(() =>
                {
                    var f = new frmSysUserList();
                    f.Show();
                    Ui.Find<Button>(f, "btnNew").PerformClick();
                    // btnNew adds a record that becomes Current. ID and NAME are set on the model,
                    // while the password goes through txtPWD for the form to read on save.
                    var user = (SM2.Model.SYS_USER)Ui.Get<BindingSource>(f, "bin1").Current;
                    user.ID = id;
                    user.NAME = "新用户";
                    Ui.Find<TextBox>(f, "txtPWD").Text = "pw1";
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                    Assert.True(new SM2.BLL.Login().LoginVerify(id, "pw1"));
                    // CREATED must hold the admin's ID because the admin session was active when
                    // the form saved.
                    Assert.Equal(Db.AdminId, (string)Db.Scalar("SELECT CREATED FROM SYS_USER WHERE ID=@ID", new SqlParameter("@ID", id)));
                    // The LoginVerify calls above left the new user logged in.
                    Db.LoginAdmin();

                    Pick<SM2.Model.SYS_USER>(f, "dgv1", "bin1", u => u.ID == id);
                    Ui.Find<TextBox>(f, "txtPWD").Text = "pw2";
                    // The reset takes the new password from txtPWD and applies it to the selected
                    // row, so only pw2 works afterwards.
                    Ui.Find<Button>(f, "btnResetPwd").PerformClick();
                    Assert.False(new SM2.BLL.Login().LoginVerify(id, "pw1"));
                    Assert.True(new SM2.BLL.Login().LoginVerify(id, "pw2"));
                    Db.LoginAdmin();

                    Pick<SM2.Model.SYS_USER>(f, "dgv1", "bin1", u => u.ID == id);
                    // On this enabled user btnUse turns it off, and login then fails even with the
                    // correct password.
                    Ui.Find<Button>(f, "btnUse").PerformClick();
                    Assert.False(new SM2.BLL.Login().LoginVerify(id, "pw2"));

                    Pick<SM2.Model.SYS_USER>(f, "dgv1", "bin1", u => u.ID == id);
                    Ui.Find<Button>(f, "btnDeleteRow").PerformClick();
                    Assert.False(new SM2.BLL.SYS_USER().Exists(id));
                });
            }
            finally { Db.LoginAdmin(); }
        }

        [Fact]
        public void NewUserWithTakenIdIsRefusedAndTheOtherUserKept()
        {
            Db.LoginAdmin();
            Ui.Run(() =>
            {
                var f = new frmSysUserList();
                f.Show();
                Ui.Find<Button>(f, "btnNew").PerformClick();
                var user = (SM2.Model.SYS_USER)Ui.Get<BindingSource>(f, "bin1").Current;
                // Reusing the admin's ID must be refused by the form before anything is written.
                user.ID = Db.AdminId;
                user.NAME = "重名";
                Ui.Find<TextBox>(f, "txtPWD").Text = "x";
                Ui.Find<Button>(f, "btnSave").PerformClick();
                Assert.Contains("用户编号已存在", Ui.Messages);
            });
            // The admin's record must keep its name and its working password, so the refused save
            // changed nothing.
            Assert.NotEqual("重名", new SM2.BLL.SYS_USER().GetModel(Db.AdminId).NAME);
            Assert.True(new SM2.BLL.Login().LoginVerify(Db.AdminId, Db.AdminPassword));
        }

        [Fact]
        public void GrantedRightHoldsAfterLoginUntilRevoked()
        {
            Db.LoginAdmin();
            var user = NewUser("pw");
            try
            {
                Ui.Run(() =>
                {
                    var f = new frmUserRiht();
                    f.Show();
                    // The user is picked first, then SYS202 from the list of rights that user
                    // lacks. btnAdd grants the picked right to the picked user.
                    Pick<SM2.Model.SYS_USER>(f, "dgvUser", "binUser", u => u.ID == user.ID);
                    Pick<SM2.Model.SYS_RIGHT>(f, "dgvNotRight", "binNotRight", r => r.ID == "SYS202");
                    Ui.Find<Button>(f, "btnAdd").PerformClick();
                    Assert.True(new SM2.BLL.Login().LoginVerify(user.ID, "pw"));
                    // IsRight reads the rights loaded by GetUserRight for the logged-in user, so
                    // they are reloaded after each login.
                    SM2.BLL.Login.GetUserRight();
                    Assert.True(SM2.BLL.Login.IsRight("SYS202"));
                    Db.LoginAdmin();

                    // After the grant, SYS202 is listed in the held-rights grid, and btnDelete
                    // revokes it from there.
                    Pick<SM2.Model.SYS_RIGHT>(f, "dgvRight", "binRight", r => r.ID == "SYS202");
                    Ui.Find<Button>(f, "btnDelete").PerformClick();
                    Assert.True(new SM2.BLL.Login().LoginVerify(user.ID, "pw"));
                    SM2.BLL.Login.GetUserRight();
                    Assert.False(SM2.BLL.Login.IsRight("SYS202"));
                });
            }
            finally { Db.LoginAdmin(); }
        }

        [Fact]
        public void ConfigValueSavedReachesLoginSysConfigAndEncryptedKeysStayReadOnly()
        {
            Db.LoginAdmin();
            // The row is read before any change so the finally block can write its original value
            // back.
            var key = new SM2.BLL.SYS_CONFIG().GetList().First(r => r.IS_MODIFY == "Y" && r.ID == SM2.BLL.SYS_CONFIG.SaleOrderToOutDefaultStorage);
            try
            {
                Ui.Run(() =>
                {
                    var f = new frmSysConfig();
                    f.Show();
                    var g = Ui.Get<DataGridView>(f, "dgv1");
                    // TrialEndDate must refuse editing, so BeginEdit returns false on its value
                    // cell.
                    g.CurrentCell = Cell(f, "dgv1", o => ((SM2.Model.SYS_CONFIG)o).ID == SM2.BLL.SYS_CONFIG.TrialEndDate, "dgvVALUE");
                    Assert.False(g.BeginEdit(false));
                    Cell(f, "dgv1", o => ((SM2.Model.SYS_CONFIG)o).ID == key.ID, "dgvVALUE").Value = "TESTSTORE";
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                });
                // The saved value must already show in Login.SysConfig, with no new login after
                // the save.
                Assert.Equal("TESTSTORE", SM2.BLL.Login.SysConfig[key.ID].VALUE);
            }
            finally
            {
                new SM2.BLL.SYS_CONFIG().Update(key);
                Db.LoginAdmin();
            }
        }
        [Fact]
        public void PasswordChangesOnlyWithTheRightOldPasswordAndMatchingConfirmation()
        {
            Db.LoginAdmin();
            // The stored hash is kept so the finally block restores the admin password even if an
            // assertion fails.
            string stored = new SM2.BLL.SYS_USER().GetModel(Db.AdminId).PWD;
            try
            {
                Ui.Run(() =>
                {
                    var f = new frmUpdatePWD();
                    f.Show();
                    Ui.Find<TextBox>(f, "txtOldPwd").Text = "wrong";
                    Ui.Find<TextBox>(f, "txtNewPwd").Text = "n1";
                    Ui.Find<TextBox>(f, "txtConfirmPwd").Text = "n1";
                    // The first attempt has a wrong old password. The second has the right one but
                    // a confirmation of n2 against a new password of n1.
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                    Ui.Find<TextBox>(f, "txtOldPwd").Text = Db.AdminPassword;
                    Ui.Find<TextBox>(f, "txtConfirmPwd").Text = "n2";
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                    // Exactly these two messages, in this order, and the stored hash unchanged
                    // show that neither bad attempt wrote anything.
                    Assert.Equal(new[] { "原密码错误", "两次输入的新密码不一致" }, Ui.Messages);
                    Assert.Equal(stored, new SM2.BLL.SYS_USER().GetModel(Db.AdminId).PWD);
                    Ui.Find<TextBox>(f, "txtConfirmPwd").Text = "n1";
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                });
                Assert.True(new SM2.BLL.Login().LoginVerify(Db.AdminId, "n1"));
            }
            finally
            {
                // UpdataPwd writes the saved hash back as it stands.
                new SM2.BLL.SYS_USER().UpdataPwd(Db.AdminId, stored);
                Db.LoginAdmin();
            }
        }

        [Fact]
        public void TimingTaskNeedsIntervalThenSavesItsQueryForTheNextLoginAndDeletes()
        {
            Db.LoginAdmin();
            Ui.Run(() =>
            {
                var f = new frmUserTimingTasks();
                f.Show();
                Ui.Find<Button>(f, "btnNew").PerformClick();
                var task = (SM2.Model.USER_TIMING_TASKS)Ui.Get<BindingSource>(f, "bin1").Current;
                task.NAME = "用户检查";
                task.CMD = "SELECT ID FROM SYS_USER";
                // An interval of 0 must be refused with the combined message, and the COUNT check
                // shows no row was inserted.
                task.INTERVAL = 0;
                Ui.Find<Button>(f, "btnSave").PerformClick();
                Assert.Contains("间隔秒数须大于0,查询语句不能为空", Ui.Messages);
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM USER_TIMING_TASKS WHERE ID=@ID", new SqlParameter("@ID", task.ID))));

                task.INTERVAL = 30;
                Ui.Find<Button>(f, "btnSave").PerformClick();
                // Reloading the admin's rights also reloads Login.userTimingTasks, where the saved
                // task must now appear. Its CMD is then run to check that the stored query works
                // and returns rows.
                SM2.BLL.Login.GetUserRight();
                var saved = SM2.BLL.Login.userTimingTasks.Single(t => t.ID == task.ID);
                Assert.NotEmpty(SM2.BLL.Helper.GetDataSet(saved.CMD).Tables[0].Rows.Cast<System.Data.DataRow>());

                Pick<SM2.Model.USER_TIMING_TASKS>(f, "dgv1", "bin1", t => t.ID == task.ID);
                Ui.Find<Button>(f, "btnDeleteRow").PerformClick();
                SM2.BLL.Login.GetUserRight();
                Assert.DoesNotContain(SM2.BLL.Login.userTimingTasks, t => t.ID == task.ID);
            });
        }

        [Fact]
        public void ReportPathIsListedForItsCodeUntilDeleted()
        {
            Db.LoginAdmin();
            string code = Db.NewCode("RPT");
            Ui.Run(() =>
            {
                var f = new frmReportsFormatSet();
                f.Show();
                Ui.Find<Button>(f, "btnNew").PerformClick();
                var mod = (SM2.Model.SYS_USER_REPORT_PATH)Ui.Get<BindingSource>(f, "bin1").Current;
                mod.CODE = code;
                mod.NAME = "A4格式";
                // The path is checked through GetListByTableName, using CODE as the key.
                mod.PATH = "Report\\" + code + ".frx";
                Ui.Find<Button>(f, "btnSave").PerformClick();
                var listed = new SM2.BLL.SYS_USER_REPORT_PATH().GetListByTableName(code);
                Assert.Equal("A4格式", listed.Single().Name);

                Pick<SM2.Model.SYS_USER_REPORT_PATH>(f, "dgv1", "bin1", r => r.CODE == code);
                Ui.Find<Button>(f, "btnDeleteRow").PerformClick();
                Assert.Empty(new SM2.BLL.SYS_USER_REPORT_PATH().GetListByTableName(code));
            });
        }
        [Fact]
        public void ColumnRightSavedIsReturnedForItsTable()
        {
            Db.LoginAdmin();
            string table = Db.NewCode("TB");
            var t = new SqlParameter("@T", table);
            // The table and one column are inserted directly so the form's table combo can offer
            // them. The second statement gets its own SqlParameter rather than reusing t.
            Db.Scalar("INSERT INTO SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (@T, 'CHS', N'列权限测试')", t);
            Db.Scalar("INSERT INTO SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (@T, 'PRICE', 'CHS', N'单价', 0, 1)", new SqlParameter("@T", table));
            Ui.Run(() =>
            {
                var f = new frmTableColumnRight();
                f.Show();
                Ui.Find<ComboBox>(f, "cboxTable").SelectedValue = table;
                // The right is written into the cell, and GetListByTbName must then return SYS502
                // for the table's only column.
                Cell(f, "dgv1", o => ((SM2.Model.SYS_TABLE_COLUMN)o).COLUMN_ID == "PRICE", "dgvRIGHT_ID").Value = "SYS502";
                Ui.Find<Button>(f, "btnSave").PerformClick();
            });
            Assert.Equal("SYS502", new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName(table, "CHS").Single().RIGHT_ID);
        }

        [Fact]
        public void RowRuleWithAGrantNarrowsTheMaterialListUntilDeleted()
        {
            Db.LoginAdmin();
            // Two materials are needed, so that a grant covering only a shows up as b missing from
            // the list.
            string a = Db.NewCode("M"), b = Db.NewCode("M"), code = Db.NewCode("RC");
            foreach (var id in new[] { a, b })
                new SM2.BLL.BASE_MATERIALS().Save(new SM2.Model.BASE_MATERIALS { ID = id, NAME = "行权限测试", DENSITY = 7.85, CREATE_TIME = DateTime.Now }, new List<SM2.Model.BASE_MATERIALS_UNIT>());
            try
            {
                Ui.Run(() =>
                {
                    var f = new frmTableRowRight();
                    f.Show();
                    // The rule limits BASE_MATERIALS_VIEW by its ID column and must be saved
                    // before it can be chosen in cboxControl.
                    Ui.Find<Button>(f, "btnNewRule").PerformClick();
                    var rule = (SM2.Model.SYS_TABLE_ROW_CONTROL)Ui.Get<BindingSource>(f, "binRule").Current;
                    rule.ID = code;
                    rule.TABLE_ID = "BASE_MATERIALS_VIEW";
                    rule.COLUMN_ID = "ID";
                    Ui.Find<Button>(f, "btnSaveRule").PerformClick();

                    Ui.Find<ComboBox>(f, "cboxUser").SelectedValue = Db.AdminId;
                    var control = Ui.Find<ComboBox>(f, "cboxControl");
                    // The rule is chosen by its position among the combo's items, and only value a
                    // is checked for the admin.
                    control.SelectedIndex = control.Items.Cast<SM2.Model.SYS_TABLE_ROW_CONTROL>().ToList().FindIndex(r => r.ID == code);
                    var values = Ui.Find<CheckedListBox>(f, "clbValues");
                    values.SetItemChecked(values.Items.IndexOf(a), true);
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                    // With the grant saved, the admin's material list holds exactly a.
                    Assert.Equal(new[] { a }, new SM2.BLL.BASE_MATERIALS().GetList("").Select(m => m.ID));

                    Pick<SM2.Model.SYS_TABLE_ROW_CONTROL>(f, "dgvRule", "binRule", r => r.ID == code);
                    Ui.Find<Button>(f, "btnDeleteRule").PerformClick();
                    // Deleting the rule lifts the narrowing, so b is listed again.
                    Assert.Contains(b, new SM2.BLL.BASE_MATERIALS().GetList("").Select(m => m.ID));
                });
            }
            finally
            {
                // Removes every row grant stored under the rule code, so a failed run leaves no
                // rule narrowing the admin's lists.
                foreach (var r in new SM2.BLL.SYS_TABLE_ROW_RIGHT().GetList("ID=@ID", new SqlParameter("@ID", code)))
                    new SM2.BLL.SYS_TABLE_ROW_RIGHT().Delete(r.ROWID);
            }
        }
    }
}
