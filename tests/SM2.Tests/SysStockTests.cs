/*
 * Opens forms the way a user does, through the main window's menu items (Ui.ShowMain, Ui.Open,
 * PerformClick), and checks grid contents and column visibility. The checks cover stocktaking line
 * entry, user-list refresh after a refused save, closing other tabs, and the column-right picker
 * together with its effect on the stock inventory grid. Ui.Pump is called after each change the
 * form reacts to and before the results are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Plug;
using Obvevel.Win;
using Xunit;

namespace SM2.Tests
{
    public class SysStockTests
    {
        [Fact]
        public void StocktakingLineAddedByHandTakesTheCountWithNoBookBalance()
        {
            Db.LoginAdmin();
            var m = Db.NewCode("M");
            // The material has KG as its unit and PCS as its common unit, and has no stock, so the
            // stocktaking line has no book balance.
            new SM2.BLL.BASE_MATERIALS().Save(new SM2.Model.BASE_MATERIALS { ID = m, NAME = "钢板" + m, UNIT = "KG", COMMON_UNIT = "PCS", DENSITY = 7.85, CREATED = "admin", CREATE_TIME = DateTime.Now }, new List<SM2.Model.BASE_MATERIALS_UNIT>());
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var f = Ui.Open(main, "p盘点单ToolStripMenuItem");
                var g = Ui.Get<DataGridView>(f, "dgv1");
                // After btnLineAdd the current cell is the one the material ID is typed into.
                Ui.Find<Button>(f, "btnLineAdd").PerformClick();
                g.CurrentCell.Value = m;
                Ui.Pump(f);
                g.CurrentCell = g["dgvB_BASE_QTY", 0];
                g.CurrentCell.Value = 40d;
                Ui.Pump(f);
                // With nothing on the books, a count of 40 must show as a "+" line whose
                // dgvC_BASE_QTY is also 40.
                Assert.Equal("+", g["dgvDCType", 0].Value);
                Assert.Equal(40d, g["dgvC_BASE_QTY", 0].Value);
            });
        }

        [Fact]
        public void UserListRefreshesAfterARefusedDuplicate()
        {
            Db.LoginAdmin();
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                Ui.Get<ToolStripMenuItem>(main, "u用户ToolStripMenuItem").PerformClick();
                // Single requires that the menu click opened exactly one user list.
                var f = Application.OpenForms.OfType<SM2.Win.Sys.frmSysUserList>().Single();
                Ui.Pump(f);
                Ui.Find<Button>(f, "btnNew").PerformClick();
                var user = (SM2.Model.SYS_USER)Ui.Get<BindingSource>(f, "bin1").Current;
                user.ID = Db.AdminId;
                user.NAME = "重名";
                Ui.Find<TextBox>(f, "txtPWD").Text = "x";
                Ui.Find<Button>(f, "btnSave").PerformClick();
                Ui.Pump(f);
                Assert.Contains("用户编号已存在", Ui.Messages);
                Ui.Find<Button>(f, "btnRefresh").PerformClick();
                Ui.Pump(f);
                // After the refused duplicate, btnRefresh must show one grid row per user that
                // SYS_USER.GetList returns.
                Assert.Equal(new SM2.BLL.SYS_USER().GetList("").Count, Ui.Get<DataGridView>(f, "dgv1").Rows.Count);
            });
        }

        [Fact]
        public void CloseOthersClosesEveryOtherTab()
        {
            // Needs no database or login: a bare form hosts the TabControl that the menu acts on.
            Ui.Run(() =>
            {
                var main = new Form();
                var tc = new TabControl { Dock = DockStyle.Fill };
                main.Controls.Add(tc);
                main.Show();
                // ChildForm.ToTabControl puts each form on its own tab, giving tabs A to D. Index
                // 1 selects B, so closing the others must leave only B.
                foreach (var n in new[] { "A", "B", "C", "D" }) ChildForm.ToTabControl(tc, new Form { Text = n });
                tc.SelectedIndex = 1;
                Ui.Get<ToolStripMenuItem>(new TabClosdToolMenu { PublicTabControl = tc }, "closeOtherToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "B" }, tc.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
            });
        }

        [Fact]
        public void ColumnRightPickerOffersTheListTablesAndTheColumnsTheirGridsShow()
        {
            Db.LoginAdmin();
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var f = Ui.Open(main, "cToolStripMenuItem");
                var tables = Ui.Find<ComboBox>(f, "cboxTable");
                // The combo items are SYS_TABLE models, and every listed TABLE_ID must be offered
                // among them.
                var ids = tables.Items.Cast<SM2.Model.SYS_TABLE>().Select(t => t.TABLE_ID).ToList();
                foreach (var t in new[] { "SALE_ORDER_LIST_VIEW", "SALE_OUT_LIST_VIEW", "SALE_SAMPLE_VIEW", "PURCHASE_ORDER_LIST_VIEW", "PURCHASE_IN_LIST_VIEW", "STOCK_BILL_VIEW",
                    "STOCK_OTHER_INOUT_LIST_VIEW", "STOCK_INVENTORY", "STOCK_SUBLEDAGER", "BASE_CUSTOMERS_PRICE_VIEW", "PRODUCE_LOSS", "frmCAReceivablePlan" })
                    Assert.Contains(t, ids);
                tables.SelectedValue = "STOCK_INVENTORY";
                Ui.Pump(f);
                var cols = Ui.Get<DataGridView>(f, "dgv1").Rows.Cast<DataGridViewRow>().Select(r => (SM2.Model.SYS_TABLE_COLUMN)r.DataBoundItem).ToList();
                // The columns must match this list in this exact order.
                Assert.Equal(new[] { "MATERIAL_ID", "MATERIAL_NAME", "SIZE", "THICKNESS", "WIDTH", "LENGTH", "DENSITY", "STORAGE_ID", "BALANCE", "UNIT_ID", "BASE_BALANCE", "BASE_UNIT_ID" },
                    cols.Select(c => c.COLUMN_ID));
                Assert.Equal("结存", cols.Single(c => c.COLUMN_ID == "BALANCE").NAME);
            });
        }

        [Fact]
        public void ColumnRightPickedInTheGridHidesTheColumnFromAUserWithoutIt()
        {
            Db.LoginAdmin();
            var user = new SM2.Model.SYS_USER { ID = Db.NewCode("U"), NAME = "列权限", PWD = DESEncrypt.GetMD5("pw"), IS_USE = true, CREATE_TIME = DateTime.Now, LOGIN_TIME = DateTime.Now };
            new SM2.BLL.SYS_USER().Save(user);
            try
            {
                Ui.Run(() =>
                {
                    var main = Ui.ShowMain();
                    var f = Ui.Open(main, "cToolStripMenuItem");
                    Ui.Find<ComboBox>(f, "cboxTable").SelectedValue = "STOCK_INVENTORY";
                    Ui.Pump(f);
                    var g = Ui.Get<DataGridView>(f, "dgv1");
                    // BeginEdit(true) opens the right column's combo editor, where the right is
                    // chosen by its display text the way a user would.
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => ((SM2.Model.SYS_TABLE_COLUMN)r.DataBoundItem).COLUMN_ID == "BALANCE").Cells["dgvRIGHT_ID"];
                    g.BeginEdit(true);
                    var combo = (ComboBox)g.EditingControl;
                    combo.SelectedIndex = combo.FindStringExact("库存结存(明细帐/报警/汇总)");
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                    // The chosen entry must be stored as STOCK301 on the BALANCE column.
                    Assert.Equal("STOCK301", new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("STOCK_INVENTORY", "CHS").Single(c => c.COLUMN_ID == "BALANCE").RIGHT_ID);
                    // A new frmStockInventory is opened on each call, so the check always reflects
                    // the rights of the session current at that moment.
                    Func<bool> balanceShown = () =>
                    {
                        var list = new SM2.Win.Inventory.frmStockInventory();
                        list.Show();
                        return Ui.Get<DataGridView>(list, "dgv1").Columns["dgvBALANCE"].Visible;
                    };
                    Assert.True(balanceShown());
                    Assert.True(new SM2.BLL.Login().LoginVerify(user.ID, "pw"));
                    SM2.BLL.Login.GetUserRight();
                    // The admin sees BALANCE. The new user, who holds no rights, must not see it
                    // once their rights are loaded.
                    Assert.False(balanceShown());
                });
            }
            finally
            {
                // Clears the right from every STOCK_INVENTORY column, not only BALANCE.
                Db.Scalar("UPDATE SYS_TABLE_COLUMN SET RIGHT_ID=NULL WHERE TABLE_ID=@T", new System.Data.SqlClient.SqlParameter("@T", "STOCK_INVENTORY"));
                Db.LoginAdmin();
            }
        }
    }
}
