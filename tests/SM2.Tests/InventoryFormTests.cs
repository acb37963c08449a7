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
        const string Storage = "01";

        static string NewMaterial(double? minQty = null)
        {
            var id = Db.NewCode("M");
            new SM2.BLL.BASE_MATERIALS().Save(new SM2.Model.BASE_MATERIALS { ID = id, NAME = "钢板" + id, UNIT = "KG", COMMON_UNIT = "PCS", DENSITY = 7.85, MIN_QTY = minQty, CREATED = "admin", CREATE_TIME = DateTime.Now }, new List<BASE_MATERIALS_UNIT>());
            return id;
        }

        static double Balance(string material)
        {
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
            var bill = new SM2.Model.STOCK_BILL { IsNew = true, ID = Guid.NewGuid(), SN = SM2.BLL.Helper.GetSn("STOCK_BILL"), TYPE = "+", STORAGE_ID = Storage, CREATED = "admin", CREATE_TIME = DateTime.Now, IS_VERIFY = verify };
            new SM2.BLL.STOCK_BILL().Save(bill, null, new List<STOCK_BILL_LINE> { new STOCK_BILL_LINE { IsNew = true, ID = Guid.NewGuid(), PID = bill.ID, MATERIAL_ID = material, STORAGE_ID = Storage, IN_QTY = qty, BASE_IN_QTY = qty, UNIT_ID = "PCS", BASE_UNIT_ID = "KG" } });
            return bill.ID;
        }

        static void Cell(DataGridView g, int row, string col, object value)
        {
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
                var mod = (SM2.Model.STOCK_BILL)Ui.Get<BindingSource>(f, "binmod").Current;
                mod.STORAGE_ID = Storage;
                var g = Ui.Get<DataGridView>(f, "dgv1");
                Click(f, "btnLineAdd");
                Cell(g, 0, "dgvMATERIAL_ID", m1);
                Cell(g, 0, "dgvIN_QTY", 5d);
                Cell(g, 0, "dgvBASE_IN_QTY", 50d);
                Click(f, "btnLineAdd");
                Cell(g, 1, "dgvMATERIAL_ID", m2);
                Cell(g, 1, "dgvIN_QTY", 3d);
                Cell(g, 1, "dgvBASE_IN_QTY", 30d);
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
                Ui.OnDialog<frmStockBill>(b => { sn = Ui.Find<TextBox>(b, "txtSN").Text; b.Close(); });
                g.CurrentCell = row(open).Cells["dgvSN"];
                Ui.Get<ToolStripMenuItem>(f, "modifyToolStripMenuItem").PerformClick();
                Assert.Equal(row(open).Cells["dgvSN"].Value, sn);

                g.ClearSelection();
                row(verified).Selected = true;
                row(open).Selected = true;
                Ui.Get<ToolStripMenuItem>(f, "deleteToolStripMenuItem").PerformClick();
                Assert.Equal(0, Count("SELECT COUNT(1) FROM STOCK_BILL WHERE ID=@ID", open));
                Assert.Equal(1, Count("SELECT COUNT(1) FROM STOCK_BILL WHERE ID=@ID", verified));
                Assert.Equal(1, g.Rows.Cast<DataGridViewRow>().Count(r => (Guid)r.Cells["dgvID"].Value == verified || (Guid)r.Cells["dgvID"].Value == open));
            });
        }

        [Fact]
        public void InventoryPickerReturnsTheChosenBalanceRowToItsCaller()
        {
            Db.LoginAdmin();
            string m = NewMaterial();
            StockIn(m, 7);
            // USER_FORM_CONFIG.VALUE is NOT NULL, so closing with no filter history would fail to save it
            SM2.BLL.USER_FORM_CONFIG.SetValue("SM2.Win.Inventory.frmStockInventory", Obvevel.Plug.Serialization.Serialize(new List<Obvevel.Model.HistoryFiter>()));
            List<STOCK_INVENTORY> picked = null;
            Ui.Run(() =>
            {
                var f = new frmStockInventory { InputWhereStr = "MATERIAL_ID=@M AND BASE_BALANCE>0" };
                f.InputWhereParameter.Add(new SqlParameter("@M", m));
                f.ReturnValue += l => picked = l;
                f.Show();
                var g = Ui.Get<DataGridView>(f, "dgv1");
                Assert.Equal(1, g.Rows.Count);
                g.Rows[0].Selected = true;
                Ui.Get<ToolStripMenuItem>(f, "selectToolStripMenuItem").PerformClick();
                Assert.True(f.IsDisposed || !f.Visible);
            });
            Assert.Equal(m, picked.Single().MATERIAL_ID);
            Assert.Equal(7, picked.Single().BASE_BALANCE);
        }

        [Fact]
        public void SummaryAndAlarmShowAMaterialBelowItsMinimum()
        {
            Db.LoginAdmin();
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
            StockIn(NewMaterial(), 1);
            Ui.Run(() =>
            {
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
                Assert.Equal(10, Convert.ToDouble(rows[1].Cells["dgvBASE_BALANCE"].Value));
            });
        }
    }
}
