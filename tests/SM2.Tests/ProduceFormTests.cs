/*
 * Runs SM2's production, sales and inventory forms against a live database. Each test seeds its
 * own data through the BLL classes: a fresh material, locked sales orders and verified stock
 * receipts. It then drives the forms by control name and finally checks the stored rows with
 * Db.Scalar queries. Forms that open further dialogs are answered by handlers registered with
 * Ui.OnDialog before the click that opens them. Quantities follow one piece size, 10x100x1000 at
 * density 7.85, which weighs 7.85 kg per piece.
 */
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
        /// <summary>
        /// xUnit creates a new instance for each test, so the admin login is repeated before every
        /// test.
        /// </summary>
        public ProduceFormTests()
        {
            Db.LoginAdmin();
        }

        #region data and helpers
        /// <summary>
        /// Saves a material with a new code, a name made unique by that code, KG as the unit, PCS
        /// as the common unit, density 7.85 and no extra units. It returns the code.
        /// </summary>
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
            // Each line's base quantity comes from GetBaseQty: 10x100x1000 times 7.85 is 7.85 kg
            // per piece, and times the line's QTY.
            var lines = new[] { 2.0, 3.0 }.Select(q => new SALE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = material, MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 100, LENGTH = 1000, DENSITY = 7.85, QTY = q, BASE_QTY = SM2.BLL.BASE_MATERIALS.GetBaseQty(10, 100, 1000, q, 7.85), PRICE = 8, UNIT_ID = "PCS", BASE_UNIT_ID = "KG", IS_READY = "N" }).ToList();
            bll.Save(mod, null, lines);
            // The order is read back after Save and Lock, so the returned model carries fields set
            // by the database, such as the SN used by later filters.
            if (locked) bll.Lock(bll.GetModel(mod.ID));
            return bll.GetModel(mod.ID);
        }

        /// <summary>A verified stock receipt of qty kg of 10x100x1000 into storage 01.</summary>
        static void StockIn(string material, double qty)
        {
            // A verified incoming bill into storage 01 with one line of 1 piece. Its base quantity
            // sets the stock balance that PickStock later returns.
            var bill = new SM2.Model.STOCK_BILL { IsNew = true, ID = Guid.NewGuid(), SN = SM2.BLL.Helper.GetSn("STOCK_BILL"), TYPE = "+", STORAGE_ID = "01", CREATED = "admin", CREATE_TIME = DateTime.Now, IS_VERIFY = true };
            new SM2.BLL.STOCK_BILL().Save(bill, null, new List<STOCK_BILL_LINE> { new STOCK_BILL_LINE { IsNew = true, ID = Guid.NewGuid(), PID = bill.ID, MATERIAL_ID = material, STORAGE_ID = "01", THICKNESS = 10, WIDTH = 100, LENGTH = 1000, DENSITY = 7.85, IN_QTY = 1, BASE_IN_QTY = qty, UNIT_ID = "PCS", BASE_UNIT_ID = "KG" } });
        }

        /// <summary>The stock picker hands back the material's balances.</summary>
        static void PickStock(string material)
        {
            // Answers the stock picker by handing back every balance above 0 for the material,
            // then closing it.
            Ui.OnDialog<frmStockInventory>(f =>
            {
                f.ReturnValue(new SM2.BLL.STOCK_BILL().GetInventoryByWhere("MATERIAL_ID=@M AND BASE_BALANCE>0", new SqlParameter("@M", material)));
                f.Close();
            });
        }

        /// <summary>The filter dialog: column with the given caption = value, in custom mode (Mono leaves designer columns without a ValueType).</summary>
        static void FilterOn(string caption, string value)
        {
            // Finds the dgv1 row whose caption matches, runs the selection handler for it, and
            // then enters an equals condition in the custom fields before adding and confirming.
            Ui.OnDialog<frmFileter>(f =>
            {
                var g = Ui.Find<DataGridView>(f, "dgv1");
                var row = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == caption);
                g.CurrentCell = row.Cells[1];
                Ui.Call(f, "dgv1_SelectionChanged", g, new DataGridViewCellEventArgs(1, row.Index));
                Ui.Find<CheckBox>(f, "cboxGj1").Checked = true;
                Ui.Find<ComboBox>(f, "zdyOp").Text = "=";
                Ui.Find<TextBox>(f, "zdyValue").Text = value;
                Click(f, "btnAdd");
                Click(f, "btnEnter");
            });
        }

        static void Click(Control f, string button)
        {
            Ui.Find<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// Makes the target cell current before writing the value, as a user edit would.
        /// </summary>
        static void Cell(DataGridView g, int row, string col, object value)
        {
            g.CurrentCell = g[col, row];
            g[col, row].Value = value;
        }

        /// <summary>
        /// The current cell is placed on the first visible cell of the first matching row, because
        /// a hidden cell cannot be made current. The selection is then cleared and all matching
        /// rows are selected. The method throws if no row matches.
        /// </summary>
        static void SelectRows(Form list, Func<DataGridViewRow, bool> which)
        {
            var g = Ui.Find<DataGridView>(list, "dgv1");
            var rows = g.Rows.Cast<DataGridViewRow>().Where(which).ToList();
            g.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.ClearSelection();
            rows.ForEach(r => r.Selected = true);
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

        /// <summary>
        /// Saves one issue (-) and one receipt (+) with a single line each into part 02 and storage
        /// 02. It then verifies them, checks that they are locked against edits and deletion, and
        /// finds both in the list view.
        /// </summary>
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
                    // This first save has no lines yet, and it produces the message checked as
                    // Messages[0] after Ui.Run.
                    Click(f, "btnSave");
                    Ui.Find<ComboBox>(f, "cboxPART_ID").SelectedValue = "02";
                    Ui.Find<ComboBox>(f, "cboxSTORAGE_ID").SelectedValue = "02";
                    Click(f, "btnLineAdd");
                    var g = Ui.Find<DataGridView>(f, "dgv1");
                    Cell(g, 0, "dgvMATERIAL_ID", m);
                    Cell(g, 0, "dgvTHICKNESS", 10d);
                    Cell(g, 0, "dgvWIDTH", 100d);
                    Cell(g, 0, "dgvLENGTH", 1000d);
                    // 5 pieces are issued, 5 x 7.85 = 39.25 kg, and 4 are received, 4 x 7.85 =
                    // 31.4 kg.
                    Cell(g, 0, "dgvQTY", type == "-" ? 5d : 4d);
                    // The base unit is filled in from the material once the line is entered.
                    Assert.Equal("KG", g["dgvBASE_UNIT_ID", 0].Value);
                    Click(f, "btnSave");
                    // Saving a second time must not post stock again, as the final sum checks.
                    Click(f, "btnSave");
                    var mod = (SM2.Model.PRODUCE_INOUT)Ui.Get<BindingSource>(f, "binmod").Current;
                    ids.Add(mod.ID);
                    Click(f, "btnVerify");
                    Assert.False(Ui.Find<Button>(f, "btnSave").Enabled);
                    Assert.True(Ui.Find<DataGridView>(f, "dgv1").ReadOnly);
                    // The delete handler is called on a verified bill. The queries after Ui.Run
                    // still find that bill and its line.
                    Ui.Call(f, "btnDelete_Click", null, EventArgs.Empty);
                    f.Close();
                }

                var l = new frmProduceInOutListView();
                l.Show();
                Assert.Contains(ids[0], Column(l, "dgvID"));
                Assert.Contains(ids[1], Column(l, "dgvID"));
                SelectRows(l, r => ids.Contains((Guid)r.Cells["dgvID"].Value));
                Ui.Get<ToolStripMenuItem>(l, "deleteToolStripMenuItem").PerformClick();
                // Because the selection holds verified bills, the list refuses to delete and says
                // so in its status label.
                Assert.Equal("选中的单据已审核,不可删除", Ui.Get<ToolStripStatusLabel>(l, "tsLab1").Text);
                SelectRows(l, r => (Guid)r.Cells["dgvID"].Value == ids[1]);
                string title = null;
                // Opening the receipt from the list shows the form with the receipt title.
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
            // the save posts the stock once, however often it is saved: 39.25 kg issued, 31.4 kg received
            Assert.Equal(31.4 - 39.25, Convert.ToDouble(Db.Scalar("SELECT SUM(BASE_IN_QTY)-SUM(BASE_OUT_QTY) FROM STOCK_BILL_LINE WHERE MATERIAL_ID=@M AND O_BILL_TYPE='PRODUCE_INOUT'", new SqlParameter("@M", m))), 6);
        }

        /// <summary>
        /// Two locked orders exist, and the filter keeps the first one by SN. The list shows one
        /// row per order line, so both rows carry the same SN. The selected lines are turned into a
        /// shipment, a production issue and a production receipt.
        /// </summary>
        [Fact]
        public void SaleOrderListFiltersAndConvertsAnOrderToAShipmentAndToProductionIssueAndReceipt()
        {
            string m = Material();
            var order = Order(m, true);
            Order(m, true);
            Guid outId = Guid.Empty;
            var made = new List<SM2.Model.PRODUCE_INOUT>();
            Ui.Run(() =>
            {
                var l = new frmSaleOrderListView();
                l.Show();
                FilterOn("单号", order.SN);
                Click(l, "btnFilter");
                Assert.Equal(new object[] { order.SN, order.SN }, Column(l, "dgvSN"));
                SelectRows(l, r => true);
                // The shipment form is closed without a save click. The SALE_OUT row found
                // afterwards shows that the conversion itself stores it.
                Ui.OnDialog<frmSaleOut>(f => { outId = ((SM2.Model.SALE_OUT)Ui.Get<BindingSource>(f, "binmod").Current).ID; f.Close(); });
                Ui.Get<ToolStripMenuItem>(l, "o出货ToolStripMenuItem").PerformClick();
                // This one handler serves both forms opened by the two calls below, and made ends
                // up with two entries, issue first. Each form has one line per order line.
                Ui.OnDialog<frmProduceInOut>(f => { made.Add((SM2.Model.PRODUCE_INOUT)Ui.Get<BindingSource>(f, "binmod").Current); Assert.Equal(2, Ui.Find<DataGridView>(f, "dgv1").Rows.Count); f.Close(); });
                Ui.Call(l, "l领料ToolStripMenuItem_Click", null, EventArgs.Empty);
                Ui.Call(l, "r入库ToolStripMenuItem_Click", null, EventArgs.Empty);
            });
            Assert.Equal(order.CUSTOMER_ID, Scalar("SELECT CUSTOMER_ID FROM SALE_OUT WHERE ID=@ID", outId));
            // The shipped quantity is 2 + 3 = 5 pieces, the two order lines together.
            Assert.Equal(5.0, Convert.ToDouble(Scalar("SELECT SUM(QTY) FROM SALE_OUT_LINE WHERE ID=@ID", outId)));
            Assert.Equal(new[] { "-", "+" }, made.Select(x => x.TYPE));
            foreach (var pi in made)
            {
                // Each line points back to its order line through OID and carries the order's SN
                // in OSN.
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM PRODUCE_INOUT_LINE L INNER JOIN SALE_ORDER_LINE S ON S.ROWID=L.OID WHERE L.PID=@ID AND S.ID=@O AND L.OSN=@SN",
                    new SqlParameter("@ID", pi.ID), new SqlParameter("@O", order.ID), new SqlParameter("@SN", order.SN))));
            }
        }

        /// <summary>
        /// With 100 kg in stock, automatic cutting takes stock for each of the order's two lines.
        /// Saving stores locked cutting records, one stock bill per line named PM plus the order SN
        /// and _1 or _2, and marks the order lines ready.
        /// </summary>
        [Fact]
        public void AutomaticCuttingOfAnOrderMakesCuttingRecordsAndStockBillsAndMarksTheLinesReady()
        {
            string m = Material();
            StockIn(m, 100);
            var order = Order(m, true);
            int rows = 0;
            Ui.Run(() =>
            {
                // 备料 on the order list opens the cutting form on the current order
                var l = new frmSaleOrderListView { InputWhereStr = "ID=@OID" };
                l.InputWhereParameter.Add(new SqlParameter("@OID", order.ID));
                l.Show();
                Guid opened = Guid.Empty;
                Ui.OnDialog<frmProduceMatchines>(d => { opened = d.InputID; d.Close(); });
                // The private back handler opens the cutting form for the list's current order,
                // passing its ID as InputID.
                Ui.Call(l, "back", null, EventArgs.Empty);
                Assert.Equal(order.ID, opened);
                // On an empty list it opens nothing.
                var empty = new frmSaleOrderListView { InputWhereStr = "1=0" };
                empty.Show();
                opened = Guid.Empty;
                Ui.Call(empty, "back", null, EventArgs.Empty);
                Assert.Equal(Guid.Empty, opened);

                var f = new frmProduceMatchines { InputID = order.ID };
                f.Show();
                var g = Ui.Find<DataGridView>(f, "dgv1");
                for (int i = 0; i < 2; i++)
                {
                    // Each order line in turn is made current, answered with the stock picker, and
                    // given stock through btnStock.
                    g.CurrentCell = g["dgvT", i];
                    PickStock(m);
                    Click(f, "btnStock");
                }
                rows = g.Rows.Count;
                Click(f, "btnSave");
            });
            // Two order lines plus two stock rows make four grid rows.
            Assert.Equal(4, rows);
            Assert.Contains("--保存成功--", Ui.Messages);
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRODUCE_MACHINES P INNER JOIN SALE_ORDER_LINE S ON S.ROWID=P.ORDER_LINE WHERE S.ID=@ID AND P.IS_LOCK='Y'", order.ID)));
            Assert.Equal(4, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRODUCE_MACHINES_LINE L INNER JOIN PRODUCE_MACHINES P ON P.ID=L.ID INNER JOIN SALE_ORDER_LINE S ON S.ROWID=P.ORDER_LINE WHERE S.ID=@ID", order.ID)));
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM STOCK_BILL WHERE SN IN (@S1,@S2)", new SqlParameter("@S1", "PM" + order.SN + "_1"), new SqlParameter("@S2", "PM" + order.SN + "_2"))));
            // Both picks return the full 100 kg balance, since nothing is posted before the save,
            // so 2 x 100 = 200 kg is issued.
            Assert.Equal(200.0, Convert.ToDouble(Db.Scalar("SELECT SUM(BASE_OUT_QTY) FROM STOCK_BILL_LINE WHERE MATERIAL_ID=@M AND O_BILL_TYPE='PRODUCE_MACHINES' AND STORAGE_ID='01'", new SqlParameter("@M", m))));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SALE_ORDER_LINE WHERE ID=@ID AND IS_READY='Y'", order.ID)));
        }

        [Fact]
        public void ManualCuttingMustBalanceIsSavedLockedListedAndDeletedOnlyWhenUnlocked()
        {
            string m = Material();
            StockIn(m, 100);
            var order = Order(m, true);
            Guid id = Guid.Empty;
            Ui.Run(() =>
            {
                var f = new frmProduceMatchines2();
                f.Show();
                Ui.OnDialog<frmSaleOrderListView>(o =>
                {
                    // Picks only the order line with QTY 2 from the order list that btnOrder
                    // opens.
                    SelectRows(o, r => (Guid)r.Cells["dgvID"].Value == order.ID && (double)r.Cells["dgvQTY"].Value == 2);
                    Ui.Get<ToolStripMenuItem>(o, "selectToolStripMenuItem").PerformClick();
                });
                Click(f, "btnOrder");
                var g = Ui.Find<DataGridView>(f, "dgv1");
                Click(f, "btnLineAdd");
                PickStock(m);
                Click(f, "btnLineInvoice");
                Cell(g, 0, "qTYDataGridViewTextBoxColumn", 2d);
                // This save is refused with the first message checked at the end.
                Click(f, "btnSave");
                Cell(g, 0, "bASEQTYDataGridViewTextBoxColumn", 100d);
                Click(f, "btnLineAdd");
                Click(f, "btnSave");
                // a saved line taken out is deleted by the next save
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => (double)r.Cells["bASEQTYDataGridViewTextBoxColumn"].Value == 0).Cells["qTYDataGridViewTextBoxColumn"];
                Click(f, "btnLineDelete");
                Click(f, "btnSave");
                // Three successful saves follow: one with the extra empty line, and two after it
                // is deleted.
                Click(f, "btnSave");
                Assert.Equal(2, g.Rows.Count);
                Click(f, "btnLock");
                var mod = (SM2.Model.PRODUCE_MACHINES)Ui.Get<BindingSource>(f, "binmod").Current;
                id = mod.ID;
                Assert.Equal(order.SN, mod.ORDER_ID);
                Assert.False(Ui.Find<Button>(f, "btnSave").Enabled);
                f.Close();

                var l = new frmProduceMatchinesList();
                l.Show();
                SelectRows(l, r => (Guid)r.Cells["dgvID"].Value == id);
                Ui.Get<ToolStripMenuItem>(l, "deleteToolStripMenuItem").PerformClick();
                Assert.Equal("已锁定的记录不可删除", Ui.Get<ToolStripStatusLabel>(l, "tsLab1").Text);
                // Opening the locked record and pressing btnLock again unlocks it, so the second
                // delete goes through.
                Ui.OnDialog<frmProduceMatchines2>(d => { Click(d, "btnLock"); d.Close(); });
                Ui.Get<ToolStripMenuItem>(l, "modifyToolStripMenuItem").PerformClick();
                SelectRows(l, r => (Guid)r.Cells["dgvID"].Value == id);
                Ui.Get<ToolStripMenuItem>(l, "deleteToolStripMenuItem").PerformClick();
                Assert.DoesNotContain(id, Column(l, "dgvID"));
            });
            Assert.Equal(new[] { "--库存变动计录中 基本单位数量 增减内容不相等--", "--保存成功--", "--保存成功--", "--保存成功--" }, Ui.Messages.Where(x => x.StartsWith("--")));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRODUCE_MACHINES WHERE ID=@ID", id)));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SALE_ORDER_LINE WHERE ID=@ID AND IS_READY='Y'", order.ID)));
        }

        /// <summary>
        /// Saves, for each of the order's two lines, an issue of 10 kg and a receipt of 8 kg
        /// through the BLL conversion. It then checks the loss report filtered on the order and the
        /// contrast view.
        /// </summary>
        [Fact]
        public void LossReportAndContrastCompareWhatAnOrderIssuedAndReceived()
        {
            string m = Material();
            var order = Order(m, true);
            var so = new SM2.BLL.SALE_ORDER();
            foreach (var t in new[] { Tuple.Create("-", 10.0), Tuple.Create("+", 8.0) })
            {
                SM2.Model.PRODUCE_INOUT pi; List<PRODUCE_INOUT_LINE> pl; Guid tmp;
                // OrderToProductInOut builds the bill and its lines from the order, with the type
                // passed as "-" or "+".
                so.OrderToProductInOut(so.GetListByIds2(new List<Guid> { order.ID }), t.Item1, out pi, out pl);
                pl.ForEach(x => { x.QTY = 1; x.BASE_QTY = t.Item2; });
                new SM2.BLL.PRODUCE_INOUT().Save(pi, pl, out tmp);
            }
            List<PRODUCE_LOSS> loss = null;
            DataTable contrast = null;
            Ui.Run(() =>
            {
                var l = new frmLoss();
                l.Show();
                FilterOn("单号", order.SN);
                Click(l, "btnFilter");
                loss = (List<PRODUCE_LOSS>)Ui.Get<BindingSource>(l, "bin1").DataSource;
                var c = new frmInOutContrast();
                c.Show();
                contrast = (DataTable)Ui.Get<BindingSource>(c, "bin1").DataSource;
            });
            Assert.Equal(2, loss.Count);
            foreach (var r in loss)
            {
                // Per order line: 10 out minus 8 in gives 2, and the loss rate is 2 / 8 = 25%, a
                // text value with a percent sign.
                Assert.Equal(new[] { 10.0, 8.0, 2.0, 25.0 }, new[] { r.PRODUCE_OUT_BASE_QTY, r.PRODUCE_IN_BASE_QTY, r.DIFFERENCE_QTY, r.LOSS_RATE.TrimEnd('%') }.Select(double.Parse));
            }
            var row = contrast.Rows.Cast<DataRow>().Single(r => (string)r["OSN"] == order.SN);
            // The contrast totals both lines for the order's SN: 2 x 10 = 20 out, 2 x 8 = 16 in,
            // and a difference of 4.
            Assert.Equal(new[] { 20.0, 16.0, 4.0 }, new[] { "OUT_BASE_QTY", "IN_BASE_QTY", "DIFFERENCE_QTY" }.Select(c => Convert.ToDouble(row[c])));
        }
    }
}
