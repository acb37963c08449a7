using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Win;
using SM2.Model;
using SM2.Win.Inventory;
using SM2.Win.Produce;
using SM2.Win.Sale;
using Xunit;

namespace SM2.Tests
{
    public class ProduceFormTests
    {
        public ProduceFormTests()
        {
            Db.LoginAdmin();
        }

        #region data and helpers
        static string Material()
        {
            string id = Db.NewCode("M");
            new SM2.BLL.BASE_MATERIALS().Save(new SM2.Model.BASE_MATERIALS { ID = id, NAME = "钢板" + id, UNIT = "KG", COMMON_UNIT = "PCS", DENSITY = 7.85, CREATED = "admin", CREATE_TIME = DateTime.Now }, new List<BASE_MATERIALS_UNIT>());
            return id;
        }

        /// <summary>A sales order of 2 and 3 pieces 10x100x1000 (15.7 and 23.55 kg).</summary>
        static SM2.Model.SALE_ORDER Order(string material, bool locked)
        {
            var bll = new SM2.BLL.SALE_ORDER();
            var mod = new SM2.Model.SALE_ORDER { ID = Guid.NewGuid(), IsNew = true, CUSTOMER_ID = Db.NewCode("C"), CUSTOMER_NAME = "客户", CURRENCY_ID = "CNY", PAYMENT_PERIOD = "30", TAX_RATE = 13, IS_LOCK = "N" };
            var lines = new[] { 2.0, 3.0 }.Select(q => new SALE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = material, MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 100, LENGTH = 1000, DENSITY = 7.85, QTY = q, BASE_QTY = SM2.BLL.BASE_MATERIALS.GetBaseQty(10, 100, 1000, q, 7.85), PRICE = 8, UNIT_ID = "PCS", BASE_UNIT_ID = "KG", IS_READY = "N" }).ToList();
            bll.Save(mod, null, lines);
            if (locked) bll.Lock(bll.GetModel(mod.ID));
            return bll.GetModel(mod.ID);
        }

        /// <summary>A verified stock receipt of qty kg of 10x100x1000 into storage 01.</summary>
        static void StockIn(string material, double qty)
        {
            var bill = new SM2.Model.STOCK_BILL { IsNew = true, ID = Guid.NewGuid(), SN = SM2.BLL.Helper.GetSn("STOCK_BILL"), TYPE = "+", STORAGE_ID = "01", CREATED = "admin", CREATE_TIME = DateTime.Now, IS_VERIFY = true };
            new SM2.BLL.STOCK_BILL().Save(bill, null, new List<STOCK_BILL_LINE> { new STOCK_BILL_LINE { IsNew = true, ID = Guid.NewGuid(), PID = bill.ID, MATERIAL_ID = material, STORAGE_ID = "01", THICKNESS = 10, WIDTH = 100, LENGTH = 1000, DENSITY = 7.85, IN_QTY = 1, BASE_IN_QTY = qty, UNIT_ID = "PCS", BASE_UNIT_ID = "KG" } });
        }

        /// <summary>The stock picker hands back the material's balances.</summary>
        static void PickStock(string material)
        {
            Ui.OnDialog<frmStockInventory>(f =>
            {
                f.ReturnValue(new SM2.BLL.STOCK_BILL().GetInventoryByWhere("MATERIAL_ID=@M AND BASE_BALANCE>0", new SqlParameter("@M", material)));
                f.Close();
            });
        }

        /// <summary>The filter dialog: column with the given caption LIKE value.</summary>
        static void FilterOn(string caption, string value)
        {
            Ui.OnDialog<frmFileter>(f =>
            {
                var g = Ui.Find<DataGridView>(f, "dgv1");
                var row = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == caption);
                g.CurrentCell = row.Cells[1];
                Ui.Call(f, "dgv1_SelectionChanged", g, new DataGridViewCellEventArgs(1, row.Index));
                Ui.Find<TextBox>(f, "defStringTxtValue1").Text = value;
                Ui.Find<RadioButton>(f, "defStringCbox2").Checked = true;
                Click(f, "btnAdd");
                Click(f, "btnEnter");
            });
        }

        static void Click(Control f, string button)
        {
            Ui.Find<Button>(f, button).PerformClick();
        }

        static void Cell(DataGridView g, int row, string col, object value)
        {
            g.CurrentCell = g[col, row];
            g[col, row].Value = value;
        }

        static void SelectRows(Form list, Func<DataGridViewRow, bool> which)
        {
            var g = Ui.Find<DataGridView>(list, "dgv1");
            g.ClearSelection();
            foreach (DataGridViewRow r in g.Rows.Cast<DataGridViewRow>().Where(which))
            {
                g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                r.Selected = true;
            }
        }

        static object Scalar(string sql, object id)
        {
            return Db.Scalar(sql, new SqlParameter("@ID", id));
        }

        static List<object> Column(Form list, string col)
        {
            return Ui.Find<DataGridView>(list, "dgv1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value).ToList();
        }
        #endregion

        [Fact]
        public void IssueAndReceiptAreSavedPostedVerifiedThenRefuseEditsAndAreListed()
        {
            string m = Material();
            var ids = new List<Guid>();
            Ui.Run(() =>
            {
                foreach (string type in new[] { "-", "+" })
                {
                    var f = new frmProduceInOut { InputType = type };
                    f.Show();
                    Click(f, "btnSave");
                    Ui.Find<ComboBox>(f, "cboxPART_ID").SelectedValue = "02";
                    Ui.Find<ComboBox>(f, "cboxSTORAGE_ID").SelectedValue = "02";
                    Click(f, "btnLineAdd");
                    var g = Ui.Find<DataGridView>(f, "dgv1");
                    Cell(g, 0, "dgvMATERIAL_ID", m);
                    Cell(g, 0, "dgvTHICKNESS", 10d);
                    Cell(g, 0, "dgvWIDTH", 100d);
                    Cell(g, 0, "dgvLENGTH", 1000d);
                    Cell(g, 0, "dgvQTY", type == "-" ? 5d : 4d);
                    Assert.Equal("KG", g["dgvBASE_UNIT_ID", 0].Value);
                    Click(f, "btnSave");
                    var mod = (SM2.Model.PRODUCE_INOUT)Ui.Get<BindingSource>(f, "binmod").Current;
                    ids.Add(mod.ID);
                    Click(f, "btnVerify");
                    Assert.False(Ui.Find<Button>(f, "btnSave").Enabled);
                    Assert.True(Ui.Find<DataGridView>(f, "dgv1").ReadOnly);
                    Ui.Call(f, "btnDelete_Click", null, EventArgs.Empty);
                    f.Close();
                }

                var l = new frmProduceInOutListView();
                l.Show();
                Assert.Contains(ids[0], Column(l, "dgvID"));
                Assert.Contains(ids[1], Column(l, "dgvID"));
                SelectRows(l, r => ids.Contains((Guid)r.Cells["dgvID"].Value));
                Ui.Get<ToolStripMenuItem>(l, "deleteToolStripMenuItem").PerformClick();
                Assert.Equal("选中的单据已审核,不可删除", Ui.Get<ToolStripStatusLabel>(l, "tsLab1").Text);
                SelectRows(l, r => (Guid)r.Cells["dgvID"].Value == ids[1]);
                string title = null;
                Ui.OnDialog<frmProduceInOut>(f => { title = f.Text; f.Close(); });
                Ui.Get<ToolStripMenuItem>(l, "modifyToolStripMenuItem").PerformClick();
                Assert.Equal("生产入库", title);
            });
            Assert.Equal("无明细记录", Ui.Messages[0]);
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(i == 0 ? "-" : "+", Scalar("SELECT TYPE FROM PRODUCE_INOUT WHERE ID=@ID AND IS_VERIFY=1 AND PART_ID='02' AND STORAGE_ID='02'", ids[i]));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRODUCE_INOUT_LINE WHERE PID=@ID", ids[i])));
            }
            // the save posts the stock: 39.25 kg issued, 31.4 kg received
            Assert.Equal(31.4 - 39.25, Convert.ToDouble(Db.Scalar("SELECT SUM(BASE_IN_QTY)-SUM(BASE_OUT_QTY) FROM STOCK_BILL_LINE WHERE MATERIAL_ID=@M AND O_BILL_TYPE='PRODUCE_INOUT'", new SqlParameter("@M", m))), 6);
        }
    }
}
