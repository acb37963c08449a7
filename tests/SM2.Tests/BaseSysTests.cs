/*
 * These tests cover user rights on the price forms, the vendor editor's enabled flag, saving grid
 * column settings, the filter dialog's history and stepping through records in the payment form.
 * There is no constructor, so each test that needs a login calls Db.LoginAdmin itself. The rights
 * test logs in as a restricted user and logs back in as admin in a finally block, so that later
 * tests do not run with that user's rights. Data is seeded through BLL Save calls or direct SQL,
 * and the outcome is checked through form state, Ui.Messages and SQL counts.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;
using SM2.Win.Base;
using SM2.Win.CA;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    /// <summary>
    /// Base data, system settings, the filter dialog and the payment form.
    /// </summary>
    public class BaseSysTests
    {
        [Fact]
        public void AUserHoldingOnlyTheCustomerPriceRightOpensCustomerPricesAndIsRefusedVendorPrices()
        {
            Db.LoginAdmin();
            var id = Db.NewCode("U");
            // The new user is given only the right BASE601 below.
            new SM2.BLL.SYS_USER().Save(new M.SYS_USER { ID = id, NAME = "客户料号", PWD = DESEncrypt.GetMD5("pw"), IS_USE = true, CREATE_TIME = DateTime.Now, LOGIN_TIME = DateTime.Now });
            BLL.Helper.ExecuteNonQuery("INSERT INTO SYS_USER_RIGHT (USER_ID, RIGHT_ID) VALUES (@USER_ID, @RIGHT_ID)", new SqlParameter("@USER_ID", id), new SqlParameter("@RIGHT_ID", "BASE601"));
            string c = Db.NewCode("C"), m = Db.NewCode("M");
            new BLL.BASE_CUSTOMERS().Save(new M.BASE_CUSTOMERS { ID = c, SNAME = c, FNAME = "客户" + c, TAX = 13, CHECK_START_DATE = 1, CURRENCY = "CNY", IS_USE = true });
            new BLL.BASE_MATERIALS().Save(new M.BASE_MATERIALS { ID = m, NAME = "料" + m, CREATED = "admin", CREATE_TIME = DateTime.Now }, new List<M.BASE_MATERIALS_UNIT>());
            // A single unverified price row is inserted directly, so that the quote grid has a row
            // to select and the count at the end can show it was not deleted.
            BLL.Helper.ExecuteNonQuery("INSERT INTO BASE_CUSTOMERS_PRICE (ID,CUSTOMERS_ID,MATERIALS_ID,CURRENCY_ID,TAX_RATE,PRICE,IS_VERIFY,EFFECTIVE_DATE) VALUES (NEWID(),@C,@M,'CNY',13,5,0,@D)",
                new SqlParameter("@C", c), new SqlParameter("@M", m), new SqlParameter("@D", DateTime.Today.AddDays(-1)));
            try
            {
                // The user's rights are loaded by GetUserRight after the login.
                Assert.True(new BLL.Login().LoginVerify(id, "pw"));
                BLL.Login.GetUserRight();
                Ui.Run(() =>
                {
                    var main = Ui.ShowMain();
                    // The customer price form opens with no message.
                    Assert.IsType<frmBaseCustomersPriceView>(Ui.Open(main, "客户料号ToolStripMenuItem"));
                    Assert.Empty(Ui.Messages);
                    Ui.Get<ToolStripMenuItem>(main, "供应商料号ToolStripMenuItem").PerformClick();
                    // The vendor price item opens no tab, so the count stays at 2, and the refusal
                    // names the right BASE701.
                    Assert.Equal(2, Ui.Get<TabControl>(main, "tabConMain").TabPages.Count);
                    Assert.Contains(Ui.Messages, t => t.Contains("[BASE701]"));

                    // The quote setup opens, but its delete and add-quote buttons ask for the price maintenance right.
                    var price = Ui.Open(main, "p报价ToolStripMenuItem");
                    var tree = Ui.Get<TreeView>(price, "treeView1");
                    tree.SelectedNode = tree.Nodes.Find(c, true).Single();
                    var g = Ui.Get<DataGridView>(price, "dgv1");
                    g.Rows[0].Selected = true;
                    // Messages are cleared here, so only the two refusals below are counted.
                    Ui.Messages.Clear();
                    Ui.Get<Button>(price, "btnDeleteRow").PerformClick();
                    bool asked = false;
                    Ui.OnDialog<frmBaseCustomerPriceNew>(d => { asked = true; d.Close(); });
                    Ui.Get<Button>(price, "btnAdd").PerformClick();
                    // The add-quote dialog must never be shown, and both the delete and add
                    // buttons must report BASE602.
                    Assert.False(asked);
                    Assert.Equal(2, Ui.Messages.Count(t => t.Contains("[BASE602]")));
                });
                // The single price row survives, so the refused delete did nothing.
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@C", new SqlParameter("@C", c))));
            }
            finally
            {
                // Restores the admin login even when an assertion above fails.
                Db.LoginAdmin();
            }
        }

        [Fact]
        public void VendorEditorOffersEnabledOnlyForANewVendor()
        {
            Db.LoginAdmin();
            string id = Db.NewCode("V");
            new BLL.BASE_VENDOR().Save(new M.BASE_VENDOR { ID = id, SNAME = id, FNAME = "供应商" + id, CURRENCY = "CNY", TAX = 13, CHECK_START_DATE = 1, IS_USE = true, CREATE_TIME = DateTime.Now });
            bool? existing = null, added = null;
            Ui.Run(() =>
            {
                var view = Ui.Open(Ui.ShowMain(), "l清单ToolStripMenuItem1");
                Ui.OnDialog<frmVendor>(d =>
                {
                    // For an existing vendor the checkbox must be disabled. After btnAdd in the
                    // same dialog it must be enabled.
                    existing = Ui.Find<CheckBox>(d, "cboxIS_USE").Enabled;
                    Ui.Find<Button>(d, "btnAdd").PerformClick();
                    added = Ui.Find<CheckBox>(d, "cboxIS_USE").Enabled;
                    d.Close();
                });
                var dgv = Ui.Get<DataGridView>(view, "dgv1");
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvID"].Value == id).Cells["dgvID"];
                Ui.Get<ToolStripMenuItem>(view, "modifyToolStripMenuItem").PerformClick();
            });
            Assert.False(existing);
            Assert.True(added);
        }

        [Fact]
        public void SavingColumnSettingsKeepsAnotherUsersRows()
        {
            Db.LoginAdmin();
            var other = Db.NewCode("U");
            Ui.Run(() =>
            {
                var f = Ui.Open(Ui.ShowMain(), "物料清单ToolStripMenuItem");
                var formName = Ui.Get<conSetDgv>(f, "conSetDgv1").InputFormName;
                // Three column rows are stored for another user under the form name that conSetDgv
                // reports.
                for (int i = 0; i < 3; i++)
                    BLL.Helper.ExecuteNonQuery("INSERT INTO USER_DGV_COLUMN_SET (ID, USER_ID, FROM_NAME, COL_ID, COL_SORT, COL_VISBLE, COL_WIDTH) VALUES (@ID, @USER_ID, @FROM_NAME, @COL_ID, @COL_ID, 1, 80)",
                        new SqlParameter("@ID", Guid.NewGuid()), new SqlParameter("@USER_ID", other), new SqlParameter("@FROM_NAME", formName), new SqlParameter("@COL_ID", i));
                Ui.Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Ui.Find<Button>(f, "btnSaveConfig").PerformClick();
            });
            // The other user's 3 rows must remain after the current user saves their settings.
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM USER_DGV_COLUMN_SET WHERE USER_ID=@USER_ID", new SqlParameter("@USER_ID", other))));
        }

        /// <summary>
        /// column is the row index in the dialog's dgv1, one row per column of the source grid, so
        /// 0 is NAME and 1 is SPEC here.
        /// </summary>
        static void AddCondition(frmFileter f, int column, string value)
        {
            var dgv1 = Ui.Find<DataGridView>(f, "dgv1");
            dgv1.CurrentCell = dgv1.Rows[column].Cells[1];
            // The selection handler is called directly with the same row index, after CurrentCell
            // is set.
            Ui.Call(f, "dgv1_SelectionChanged", dgv1, new DataGridViewCellEventArgs(1, column));
            Ui.Find<TextBox>(f, "defStringTxtValue1").Text = value;
            Ui.Find<RadioButton>(f, "defStringCbox2").Checked = true;
            Ui.Find<Button>(f, "btnAdd").PerformClick();
        }

        [Fact]
        public void FilterHistoryEntryKeepsItsOwnConditionsAfterTheNextQuery()
        {
            Ui.Run(() =>
            {
                var src = new DataGridView();
                src.Columns.Add(new DataGridViewTextBoxColumn { Name = "colName", DataPropertyName = "NAME", HeaderText = "名称", ValueType = typeof(string) });
                src.Columns.Add(new DataGridViewTextBoxColumn { Name = "colSpec", DataPropertyName = "SPEC", HeaderText = "规格", ValueType = typeof(string) });
                // saved carries the serialized history from one dialog to the next, just as a
                // stored setting would.
                byte[] saved = null;
                for (int i = 0; i < 2; i++)
                {
                    var f = new frmFileter(src, 0, 0);
                    if (saved != null) f.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(saved);
                    // The history is serialized when the dialog returns, so saved is a snapshot
                    // taken at that moment.
                    f.ReturnValue += r => saved = Serialization.Serialize(f.InputHistory);
                    f.Show();
                    // Pass 0 adds a LIKE condition on NAME with 钢, and pass 1 adds a condition on
                    // SPEC with 10.
                    AddCondition(f, i, i == 0 ? "钢" : "10");
                    Ui.Find<Button>(f, "btnEnter").PerformClick();
                }
                var history = (List<HistoryFiter>)Serialization.Deserialize(saved);
                Assert.Contains("名称 LIKE %钢%", history[0].Description);
                // The first entry must still list only NAME after the second query, while the
                // second entry holds both NAME and SPEC.
                Assert.Equal(new[] { "NAME" }, history[0].Filter.Select(c => c.Name).ToArray());
                Assert.Equal(new[] { "NAME", "SPEC" }, history[1].Filter.Select(c => c.Name).ToArray());
            });
        }

        [Fact]
        public void PaymentStepsBackFromANewRecordToTheLastListedOne()
        {
            Db.LoginAdmin();
            string name = Db.NewCode("付");
            var bll = new BLL.CAPayment();
            // Two payments with the same vendor name, unique to this run, so the filtered list
            // shows exactly these two.
            for (int i = 0; i < 2; i++)
            {
                var id = Guid.NewGuid();
                bll.Save(new M.CAPayment { ID = id, IsNew = true, ReceiptDate = DateTime.Today, VendorName = name, CurrencyID = "CNY", ExchangeRate = 1 }, new List<M.CAPaymentLine>(),
                    new List<M.CAPaymentLine> { new M.CAPaymentLine { ID = id, ROWID = Guid.NewGuid(), IsNew = true, Amount = 1, AmountFor = 1 } });
            }
            Guid last = Guid.Empty, shown = Guid.Empty;
            Ui.Run(() =>
            {
                var list = new frmCAPaymentList { InputWhereStr = "VendorName=@V" };
                list.InputWhereParameter.Add(new SqlParameter("@V", name));
                list.Show();
                var dgv = Ui.Find<DataGridView>(list, "dgv1");
                // last is the ID in the list's second row, the last listed payment.
                last = (Guid)dgv.Rows[1].Cells["dgvID"].Value;
                Ui.OnDialog<frmCAPayment>(d =>
                {
                    Ui.Find<Button>(d, "btnAdd").PerformClick();
                    // From a new record, btnNext is expected to show the last listed payment.
                    Ui.Find<Button>(d, "btnNext").PerformClick();
                    shown = ((M.CAPayment)Ui.Get<BindingSource>(d, "binmod").Current).ID;
                    d.Close();
                });
                Ui.Get<ToolStripMenuItem>(list, "modifyToolStripMenuItem").PerformClick();
            });
            Assert.Equal(last, shown);
        }
    }
}
