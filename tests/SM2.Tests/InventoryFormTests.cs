/*
 * These tests drive the stock forms: the stock bill and its list, the inventory picker, the
 * shortage alarm and summary, the subledger, other receipts and issues, and both stocktaking
 * sheets. Materials are seeded through the BLL, and stock through STOCK_BILL.Save with already
 * verified bills. The effect is checked through Balance, which sums BASE_BALANCE over
 * STOCK_INVENTORY for one material across all storages. Every test logs in as admin first, and
 * most use storage "01". Tests that open frmStockInventory first store an empty filter history
 * through PickerHistory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.Model;
using SM2.Win.Inventory;
using Xunit;

namespace SM2.Tests
{
    public class InventoryFormTests
    {
        /// <summary>
        /// The storage used by StockIn, EnterOther and the form tests, except the second
        /// stocktaking test, which uses "02".
        /// </summary>
        const string Storage = "01";

        static string NewMaterial(double? minQty = null)
        {
            var id = Db.NewCode("M");
            // Base unit KG and common unit PCS. minQty is the minimum quantity the alarm test
            // relies on.
            new SM2.BLL.BASE_MATERIALS().Save(new SM2.Model.BASE_MATERIALS { ID = id, NAME = "钢板" + id, UNIT = "KG", COMMON_UNIT = "PCS", DENSITY = 7.85, MIN_QTY = minQty, CREATED = "admin", CREATE_TIME = DateTime.Now }, new List<BASE_MATERIALS_UNIT>());
            return id;
        }

        static double Balance(string material)
        {
            // ISNULL turns "no inventory rows" into 0, so a material never posted reads as balance
            // 0.
            return Convert.ToDouble(Db.Scalar("SELECT ISNULL(SUM(BASE_BALANCE),0) FROM STOCK_INVENTORY WHERE MATERIAL_ID=@M", new SqlParameter("@M", material)));
        }

        static int Count(string sql, object id)
        {
            return Convert.ToInt32(Db.Scalar(sql, new SqlParameter("@ID", id)));
        }

        /// <summary>
        /// 以出入库单直接入库(已审核)
        /// </summary>
        static Guid StockIn(string material, double qty, bool verify = true)
        {
            // A "+" bill with one line whose IN_QTY and BASE_IN_QTY both equal qty, so a verified
            // StockIn(m, 7) yields a balance of 7 for m.
            var bill = new SM2.Model.STOCK_BILL { IsNew = true, ID = Guid.NewGuid(), SN = SM2.BLL.Helper.GetSn("STOCK_BILL"), TYPE = "+", STORAGE_ID = Storage, CREATED = "admin", CREATE_TIME = DateTime.Now, IS_VERIFY = verify };
            new SM2.BLL.STOCK_BILL().Save(bill, null, new List<STOCK_BILL_LINE> { new STOCK_BILL_LINE { IsNew = true, ID = Guid.NewGuid(), PID = bill.ID, MATERIAL_ID = material, STORAGE_ID = Storage, IN_QTY = qty, BASE_IN_QTY = qty, UNIT_ID = "PCS", BASE_UNIT_ID = "KG" } });
            return bill.ID;
        }

        /// <summary>
        /// USER_FORM_CONFIG.VALUE is NOT NULL: a picker closed with no filter history could not save it
        /// </summary>
        static void PickerHistory()
        {
            // Stores a serialized empty list under frmStockInventory's name.
            SM2.BLL.USER_FORM_CONFIG.SetValue("SM2.Win.Inventory.frmStockInventory", Obvevel.Plug.Serialization.Serialize(new List<Obvevel.Model.HistoryFiter>()));
        }

        static void Cell(DataGridView g, int row, string col, object value)
        {
            // CurrentCell is moved to the cell before its value is assigned.
            g.CurrentCell = g[col, row];
            g[col, row].Value = value;
        }

        static void Click(Form f, string button)
        {
            Ui.Find<Button>(f, button).PerformClick();
        }

        [Fact]
        public void StockBillWithTwoLinesIsSavedVerifiedAndThenRefusesEditsAndDeletion()
        {
            Db.LoginAdmin();
            string m1 = NewMaterial(), m2 = NewMaterial();
            Ui.Run(() =>
            {
                var f = new frmStockBill();
                f.Show();
                // Current is the new, unsaved bill the form starts with. Its ID is used for the
                // SQL checks.
                var mod = (SM2.Model.STOCK_BILL)Ui.Get<BindingSource>(f, "binmod").Current;
                mod.STORAGE_ID = Storage;
                var g = Ui.Get<DataGridView>(f, "dgv1");
                Click(f, "btnLineAdd");
                Cell(g, 0, "dgvMATERIAL_ID", m1);
                Cell(g, 0, "dgvIN_QTY", 5d);
                // The base quantities 50 and 30 are what the balances show after verification, not
                // IN_QTY 5 and 3.
                Cell(g, 0, "dgvBASE_IN_QTY", 50d);
                Click(f, "btnLineAdd");
                Cell(g, 1, "dgvMATERIAL_ID", m2);
                Cell(g, 1, "dgvIN_QTY", 3d);
                Cell(g, 1, "dgvBASE_IN_QTY", 30d);
                // Entering the material ID fills in the material name in the same row.
                Assert.Equal("钢板" + m1, g["dgvMATERIAL_NAME", 0].Value);
                Click(f, "btnSave");
                Assert.Contains(Ui.Messages, m => m.Contains("保存成功"));
                Assert.Equal(Storage, Db.Scalar("SELECT STORAGE_ID FROM STOCK_BILL WHERE ID=@ID", new SqlParameter("@ID", mod.ID)));

                Click(f, "btnVerify");
                Assert.True((bool)Db.Scalar("SELECT IS_VERIFY FROM STOCK_BILL WHERE ID=@ID", new SqlParameter("@ID", mod.ID)));
                Assert.Equal(50, Balance(m1));
                Assert.Equal(30, Balance(m2));

                Assert.False(Ui.Find<Button>(f, "btnSave").Enabled);
                Assert.False(Ui.Find<Button>(f, "btnDelete").Enabled);
                Assert.True(g.ReadOnly);
                // btnDelete is disabled, so its handler is called directly. The two lines must
                // still exist afterwards.
                Ui.Call(f, "btnDelete_Click", null, EventArgs.Empty);
                Assert.Equal(2, Count("SELECT COUNT(1) FROM STOCK_BILL_LINE WHERE PID=@ID", mod.ID));
            });
        }

        [Fact]
        public void BillListOpensABillAndDeletesOnlyTheUnverifiedOnes()
        {
            Db.LoginAdmin();
            string m = NewMaterial();
            Guid verified = StockIn(m, 1), open = StockIn(m, 2, false);
            Ui.Run(() =>
            {
                var f = new frmStockBillView();
                f.Show();
                var g = Ui.Get<DataGridView>(f, "dgv1");
                Func<Guid, DataGridViewRow> row = id => g.Rows.Cast<DataGridViewRow>().Single(r => (Guid)r.Cells["dgvID"].Value == id);
                string sn = null;
                // The dialog handler records the SN shown and cancels the dialog.
                Ui.OnDialog<frmStockBill>(b => { sn = Ui.Find<TextBox>(b, "txtSN").Text; b.DialogResult = DialogResult.Cancel; });
                g.CurrentCell = row(open).Cells["dgvSN"];
                Ui.Get<ToolStripMenuItem>(f, "modifyToolStripMenuItem").PerformClick();
                Assert.Equal(row(open).Cells["dgvSN"].Value, sn);

                g.ClearSelection();
                row(verified).Selected = true;
                row(open).Selected = true;
                // Both bills are selected, but only the unverified one is deleted.
                Ui.Get<ToolStripMenuItem>(f, "deleteToolStripMenuItem").PerformClick();
                Assert.Equal(0, Count("SELECT COUNT(1) FROM STOCK_BILL WHERE ID=@ID", open));
                Assert.Equal(1, Count("SELECT COUNT(1) FROM STOCK_BILL WHERE ID=@ID", verified));
                // After the delete the grid keeps exactly one of the two rows, the verified bill.
                Assert.Equal(1, g.Rows.Cast<DataGridViewRow>().Count(r => (Guid)r.Cells["dgvID"].Value == verified || (Guid)r.Cells["dgvID"].Value == open));
            });
        }

        [Fact]
        public void InventoryPickerReturnsTheChosenBalanceRowToItsCaller()
        {
            Db.LoginAdmin();
            string m = NewMaterial();
            StockIn(m, 7);
            PickerHistory();
            List<STOCK_INVENTORY> picked = null;
            Ui.Run(() =>
            {
                // The filter binds @M and keeps only rows with a positive BASE_BALANCE, so one row
                // remains.
                var f = new frmStockInventory { InputWhereStr = "MATERIAL_ID=@M AND BASE_BALANCE>0" };
                f.InputWhereParameter.Add(new SqlParameter("@M", m));
                f.ReturnValue += l => picked = l;
                f.Show();
                var g = Ui.Get<DataGridView>(f, "dgv1");
                Assert.Equal(1, g.Rows.Count);
                g.Rows[0].Selected = true;
                Ui.Get<ToolStripMenuItem>(f, "selectToolStripMenuItem").PerformClick();
                // Either a disposed or a hidden picker is accepted after the selection.
                Assert.True(f.IsDisposed || !f.Visible);
            });
            Assert.Equal(m, picked.Single().MATERIAL_ID);
            Assert.Equal(7, picked.Single().BASE_BALANCE);
        }

        [Fact]
        public void SummaryAndAlarmShowAMaterialBelowItsMinimum()
        {
            Db.LoginAdmin();
            // low has minimum 100 and enough has minimum 5, and each gets 10 in stock.
            string low = NewMaterial(100), enough = NewMaterial(5);
            StockIn(low, 10);
            StockIn(enough, 10);
            Ui.Run(() =>
            {
                var alarm = new frmStockInventoryAlarm();
                alarm.Show();
                var rows = ((DataTable)Ui.Get<BindingSource>(alarm, "bin1").DataSource).Rows.Cast<DataRow>().ToList();
                var r = rows.Single(x => (string)x["MATERIAL_ID"] == low);
                Assert.Equal(10, Convert.ToDouble(r["BASE_BALANCE"]));
                // The shortage is 100 − 10 = 90. enough has 10 ≥ 5, so it is absent from the
                // alarm.
                Assert.Equal(90, Convert.ToDouble(r["SHORT_QTY"]));
                Assert.DoesNotContain(rows, x => (string)x["MATERIAL_ID"] == enough);

                var sum = new frmStockInventoryV2();
                sum.Show();
                var s = ((DataTable)Ui.Get<BindingSource>(sum, "bin1").DataSource).Rows.Cast<DataRow>().Single(x => (string)x["MATERIAL_ID"] == low);
                Assert.Equal(10, Convert.ToDouble(s["BASE_BALANCE"]));
                Assert.Equal(Storage, s["STORAGE_ID"]);
            });
        }

        [Fact]
        public void SubledgerShowsOnlyTheMovementsTheFilterDialogChose()
        {
            Db.LoginAdmin();
            string m = NewMaterial();
            StockIn(m, 4);
            StockIn(m, 6);
            // A receipt for another material, which the filter must keep out.
            StockIn(NewMaterial(), 1);
            Ui.Run(() =>
            {
                // The handler is registered before frmStockSubledager is built, and it answers the
                // filter dialog with material m.
                Ui.OnDialog<frmStockFilter>(d =>
                {
                    Ui.Find<TextBox>(d, "txtMaterial").Text = m;
                    Click(d, "btnOK");
                });
                var f = new frmStockSubledager();
                f.Show();
                var rows = Ui.Get<DataGridView>(f, "dgv1").Rows.Cast<DataGridViewRow>().ToList();
                Assert.Equal(2, rows.Count);
                Assert.All(rows, r => Assert.Equal(m, r.Cells["dgvMATERIAL_ID"].Value));
                // The second row's balance is 4 + 6 = 10.
                Assert.Equal(10, Convert.ToDouble(rows[1].Cells["dgvBASE_BALANCE"].Value));

                // Opened to pick, the selected entry is handed back.
                var picker = new frmStockSubledager();
                List<SM2.Model.STOCK_SUBLEDAGER> picked = null;
                picker.ReturnValue += r => picked = r;
                picker.Show();
                var g = Ui.Get<DataGridView>(picker, "dgv1");
                g.ClearSelection();
                g.Rows[1].Selected = true;
                Ui.Get<ToolStripMenuItem>(picker, "selectToolStripMenuItem").PerformClick();
                // The picker hands back the selected entry, the one with balance 10.
                Assert.Equal(10, picked.Single().BASE_BALANCE);
            });
        }

        /// <summary>
        /// 其它出入库单: 仓库、一行物料,保存
        /// </summary>
        static Guid EnterOther(frmOtherInOut f, string material, double baseQty)
        {
            // The form starts with a new record, which this helper fills with the storage and one
            // line of QTY 1 and the given base quantity.
            var mod = (SM2.Model.STOCK_OTHER_INOUT)Ui.Get<BindingSource>(f, "binmod").Current;
            mod.STORAGE_ID = Storage;
            var g = Ui.Get<DataGridView>(f, "dgv1");
            Click(f, "btnLineAdd");
            Cell(g, 0, "dgvMATERIAL_ID", material);
            Cell(g, 0, "dgvQTY", 1d);
            Cell(g, 0, "dgvBASE_QTY", baseQty);
            Click(f, "btnSave");
            // Checks that the saved line exists before the ID is returned.
            Assert.Equal(1, Count("SELECT COUNT(1) FROM STOCK_OTHER_INOUT_LINE WHERE ID=@ID", mod.ID));
            return mod.ID;
        }

        [Fact]
        public void OtherReceiptAndIssueMoveTheBalanceOnlyOnceLockedAndPostedAndThenStayLocked()
        {
            Db.LoginAdmin();
            string m = NewMaterial();
            Ui.Run(() =>
            {
                var f = new frmOtherInOut { InputType = "+" };
                Assert.Equal("其它入库", f.Text);
                f.Show();
                Guid inId = EnterOther(f, m, 20);
                // The post handler is called directly on an unlocked record, and the balance must
                // stay 0.
                Ui.Call(f, "btnPost_Click", null, EventArgs.Empty);
                Assert.Equal(0, Balance(m));
                Click(f, "btnLock");
                Click(f, "btnPost");
                // Locking and then posting adds the 20 once. The second post leaves the balance at
                // 20.
                Assert.Equal(20, Balance(m));
                Click(f, "btnPost");
                Assert.Equal(20, Balance(m));
                // Unlocking a posted record is refused with a message containing "已存在下游单", and
                // IS_LOCK stays "Y".
                Click(f, "btnLock");
                Assert.Contains(Ui.Messages, x => x.Contains("已存在下游单"));
                Assert.Equal("Y", Db.Scalar("SELECT IS_LOCK FROM STOCK_OTHER_INOUT WHERE ID=@ID", new SqlParameter("@ID", inId)));

                var issue = new frmOtherInOut { InputType = "-" };
                issue.Show();
                Guid outId = EnterOther(issue, m, 5);
                Click(issue, "btnLock");
                Click(issue, "btnPost");
                var list = new frmOtherInOutListView();
                list.Show();
                var g = Ui.Get<DataGridView>(list, "dgv1");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => (Guid)r.Cells["dgvID"].Value == outId).Cells["dgvSN"];
                string title = null, sn = null;
                // The editor opened from the list must carry the issue title and the row's SN.
                Ui.OnDialog<frmOtherInOut>(d => { title = d.Text; sn = Ui.Find<TextBox>(d, "txtSN").Text; d.DialogResult = DialogResult.Cancel; });
                Ui.Get<ToolStripMenuItem>(list, "modifyToolStripMenuItem").PerformClick();
                Assert.Equal("其它出库", title);
                Assert.Equal(g.CurrentRow.Cells["dgvSN"].Value, sn);
                // 20 received minus 5 issued leaves 15.
                Assert.Equal(15, Balance(m));
            });
        }

        [Fact]
        public void StocktakingSheetTakesTheBookBalanceAndPostsTheCountedDifferenceAndIsListed()
        {
            Db.LoginAdmin();
            PickerHistory();
            string m = NewMaterial();
            StockIn(m, 10);
            Ui.Run(() =>
            {
                var f = new frmStockAdjust();
                f.Show();
                var mod = (SM2.Model.StockAdjust)Ui.Get<BindingSource>(f, "binmod").Current;
                mod.StorageID = Storage;
                mod.AdjustType = "01";
                Ui.OnDialog<frmStockInventory>(p =>
                {
                    var pg = Ui.Get<DataGridView>(p, "dgv1");
                    pg.ClearSelection();
                    pg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvMATERIAL_ID"].Value == m).Selected = true;
                    Ui.Get<ToolStripMenuItem>(p, "selectToolStripMenuItem").PerformClick();
                });
                // btnSelectBalance opens the inventory picker, which the handler above answers
                // with m's row, so book quantity A is 10.
                Click(f, "btnSelectBalance");
                var g = Ui.Get<DataGridView>(f, "dgv1");
                Assert.Equal(10d, g["dgvA_BASE_QTY", 0].Value);
                // A spec sets the dimensions, and clearing it sets them back to 0.
                Cell(g, 0, "dgvSIZE", "2*30*100");
                // In the spec "2*30*100" the width is the second factor, 30. Clearing the spec
                // sets the width back to 0.
                Assert.Equal(30d, g["dgvWIDTH", 0].Value);
                Cell(g, 0, "dgvSIZE", null);
                Assert.Equal(0d, g["dgvWIDTH", 0].Value);
                Cell(g, 0, "dgvB_BASE_QTY", 8d);
                Assert.Equal("-", g["dgvDCType", 0].Value);
                // A counted 8 against a book 10 gives direction "-" and a difference of 2, stored
                // as a magnitude.
                Assert.Equal(2d, g["dgvC_BASE_QTY", 0].Value);
                Click(f, "btnSave");
                Click(f, "btnLock");
                Click(f, "btnPost");
                // Posting sets the balance to the counted 8.
                Assert.Equal(8, Balance(m));

                var list = new frmStockAdjustList();
                list.Show();
                var row = Ui.Get<DataGridView>(list, "dgv1").Rows.Cast<DataGridViewRow>().Single(r => (Guid)r.Cells["dgvID"].Value == mod.ID);
                Assert.Equal("Y", row.Cells["dgvIsLock"].Value);
                // The delete handler is called directly on the locked sheet, and the sheet must
                // still exist afterwards.
                Ui.Call(list, "deleteToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT COUNT(1) FROM StockAdjust WHERE ID=@ID", mod.ID));
            });
        }

        [Fact]
        public void StocktakingSheetTwoLoadsTheStorageBookQuantitiesAndPostsTheCount()
        {
            Db.LoginAdmin();
            string m = NewMaterial();
            var bill = new SM2.Model.STOCK_BILL { IsNew = true, ID = Guid.NewGuid(), SN = SM2.BLL.Helper.GetSn("STOCK_BILL"), TYPE = "+", STORAGE_ID = "02", CREATED = "admin", CREATE_TIME = DateTime.Now, IS_VERIFY = true };
            // A verified bill puts 12 of m into storage "02", the storage the sheet loads.
            new SM2.BLL.STOCK_BILL().Save(bill, null, new List<STOCK_BILL_LINE> { new STOCK_BILL_LINE { IsNew = true, ID = Guid.NewGuid(), PID = bill.ID, MATERIAL_ID = m, STORAGE_ID = "02", IN_QTY = 12, BASE_IN_QTY = 12 } });
            System.Threading.Thread.Sleep(200);
            Ui.Run(() =>
            {
                var f = new frmStockAdjustV2();
                f.Show();
                ((SM2.Model.StockAdjust)Ui.Get<BindingSource>(f, "binmod").Current).StorageID = "02";
                // btnLoadInventory fills the grid with the book quantities of storage "02". The
                // row for m is found by material ID.
                Click(f, "btnLoadInventory");
                var g = Ui.Get<DataGridView>(f, "dgv1");
                int i = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvMATERIAL_ID"].Value == m).Index;
                Assert.Equal(12d, g["dgvA_BASE_QTY", i].Value);
                Cell(g, i, "dgvB_BASE_QTY", 9d);
                // Here the difference is signed, counted − book = 9 − 12 = −3, unlike the
                // direction and magnitude pair on the first sheet.
                Assert.Equal(-3d, g["dgvC_BASE_QTY", i].Value);
                Click(f, "btnSave");
                Click(f, "btnLock");
                Click(f, "btnPost");
                Assert.Equal(9, Balance(m));
            });
        }

        [Fact]
        public void EditorsRefuseALineWithoutMaterialAndAnUnsavedBillCannotBeVerified()
        {
            Db.LoginAdmin();
            Ui.Run(() =>
            {
                var f = new frmStockBill();
                f.Show();
                var id = ((SM2.Model.STOCK_BILL)Ui.Get<BindingSource>(f, "binmod").Current).ID;
                Click(f, "btnLineAdd");
                // Saving a line without a material is refused.
                Click(f, "btnSave");
                // The bill was never saved, so verifying it is refused with CONST_NOT_SAVE, and no
                // STOCK_BILL row exists.
                Click(f, "btnVerify");
                Assert.Contains(Ui.Messages, x => x.Contains("料号 不能为空"));
                Assert.Contains(SM2.BLL.Helper.CONST_NOT_SAVE, Ui.Messages);
                Assert.Equal(0, Count("SELECT COUNT(1) FROM STOCK_BILL WHERE ID=@ID", id));

                var o = new frmOtherInOut { InputType = "-" };
                o.Show();
                id = ((SM2.Model.STOCK_OTHER_INOUT)Ui.Get<BindingSource>(o, "binmod").Current).ID;
                Click(o, "btnLineAdd");
                // Messages are cleared, so the check below sees only this form's refusal.
                Ui.Messages.Clear();
                Click(o, "btnSave");
                Assert.Contains(Ui.Messages, x => x.Contains("料号 不能为空"));
                Assert.Equal(0, Count("SELECT COUNT(1) FROM STOCK_OTHER_INOUT WHERE ID=@ID", id));
            });
        }
    }
}
