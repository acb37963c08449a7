/*
 * Drives the production forms end to end against the database: manual cutting, production issue
 * and the loss report, plus the production BLL. It then checks stock rows and bills with SQL. Each
 * test makes its own material, stocks it through StockIn and builds a locked order through Order.
 * It then runs the form inside Ui.Run, copying what it needs into outer locals that are asserted
 * after Ui.Run returns. Dialog answers are set up with Ui.OnDialog ahead of the click that opens
 * the dialog, and message texts gathered in Ui.Messages are checked alongside the tables.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Win;
using SM2.Model;
using SM2.Win.Inventory;
using SM2.Win.Sale;
using Xunit;

namespace SM2.Tests
{
    public class ProductionJobTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test starts by logging
        /// in as admin through this constructor.
        /// </summary>
        public ProductionJobTests()
        {
            Db.LoginAdmin();
        }

        #region data and helpers
        /// <summary>A locked sales order of 2 pieces 10x100xlength.</summary>
        static SM2.Model.SALE_ORDER Order(string material, double length)
        {
            var bll = new SM2.BLL.SALE_ORDER();
            var mod = new SM2.Model.SALE_ORDER { ID = Guid.NewGuid(), IsNew = true, CUSTOMER_ID = Db.NewCode("C"), CUSTOMER_NAME = "客户", CURRENCY_ID = "CNY", PAYMENT_PERIOD = "30", TAX_RATE = 13, IS_LOCK = "N" };
            // The base quantity comes from GetBaseQty for two pieces of 10x100xlength at density
            // 7.85; for length 1000 that is 2 x 7.85 = 15.7 kg.
            var line = new SALE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = material, MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 100, LENGTH = length, SIZE = "10*100*" + length, DENSITY = 7.85, QTY = 2, BASE_QTY = SM2.BLL.BASE_MATERIALS.GetBaseQty(10, 100, length, 2, 7.85), PRICE = 8, UNIT_ID = "PCS", BASE_UNIT_ID = "KG", IS_READY = "N" };
            bll.Save(mod, null, new List<SALE_ORDER_LINE> { line });
            bll.Lock(bll.GetModel(mod.ID));
            // Reloaded after locking so the caller gets the stored state, including the SN that
            // the loss report test filters on.
            return bll.GetModel(mod.ID);
        }

        /// <summary>A verified stock receipt of one 10*100*1000 piece of qty kg into storage 01.</summary>
        static void StockIn(string material, double qty)
        {
            var bill = new SM2.Model.STOCK_BILL { IsNew = true, ID = Guid.NewGuid(), SN = SM2.BLL.Helper.GetSn("STOCK_BILL"), TYPE = "+", STORAGE_ID = "01", CREATED = "admin", CREATE_TIME = DateTime.Now, IS_VERIFY = true };
            // Only BASE_IN_QTY carries the weight passed in; the piece count stays 1 whatever qty
            // is, so the 100 kg of the issue test is still one 10*100*1000 piece.
            new SM2.BLL.STOCK_BILL().Save(bill, null, new List<STOCK_BILL_LINE> { new STOCK_BILL_LINE { IsNew = true, ID = Guid.NewGuid(), PID = bill.ID, MATERIAL_ID = material, STORAGE_ID = "01", THICKNESS = 10, WIDTH = 100, LENGTH = 1000, SIZE = "10*100*1000", DENSITY = 7.85, IN_QTY = 1, BASE_IN_QTY = qty, UNIT_ID = "PCS", BASE_UNIT_ID = "KG" } });
        }

        /// <summary>The base balance of the material's stock row of the given storage and size.</summary>
        static double Balance(string material, string storage, double length)
        {
            // ISNULL over SUM turns a missing stock row into 0, so an emptied row and a row never
            // created read the same; thickness and width are fixed at the 10 and 100 every helper
            // here uses.
            return Convert.ToDouble(Db.Scalar("SELECT ISNULL(SUM(BASE_BALANCE),0) FROM STOCK_INVENTORY WHERE MATERIAL_ID=@M AND STORAGE_ID=@S AND THICKNESS=10 AND WIDTH=100 AND LENGTH=@L",
                new SqlParameter("@M", material), new SqlParameter("@S", storage), new SqlParameter("@L", length)));
        }

        /// <summary>m手工切割 on a new cutting of the order: 领料 takes the whole stock row of the material.</summary>
        static Form CuttingWithStock(string material, SM2.Model.SALE_ORDER order)
        {
            // Opens the cutting form from the main window's menu; the handler below answers the
            // order list that btnOrder shows.
            var f = Ui.Open(Ui.ShowMain(), "m手工切割ToolStripMenuItem");
            Ui.OnDialog<frmSaleOrderListView>(o =>
            {
                var g = Ui.Find<DataGridView>(o, "dgv1");
                // Finds the order by ID; First throws if the order is not listed, failing the test
                // at this point.
                var row = g.Rows.Cast<DataGridViewRow>().First(r => (Guid)r.Cells["dgvID"].Value == order.ID);
                // The current cell goes to a visible cell first, since a DataGridView refuses an
                // invisible current cell, then the selection is narrowed to the order's row alone
                // before the select item is clicked.
                g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                g.ClearSelection();
                row.Selected = true;
                Ui.Get<ToolStripMenuItem>(o, "selectToolStripMenuItem").PerformClick();
            });
            Click(f, "btnOrder");
            Ui.OnDialog<frmStockInventory>(d =>
            {
                // Answers the stock dialog with every row of the material that still has a base
                // balance, which in these tests is the one row StockIn made.
                d.ReturnValue(new SM2.BLL.STOCK_BILL().GetInventoryByWhere("MATERIAL_ID=@M AND BASE_BALANCE>0", new SqlParameter("@M", material)));
                d.Close();
            });
            // The stock dialog handler is already set when btnLineInvoice opens it; the taken
            // stock row becomes row 0 of dgv1, which the size test reads.
            Click(f, "btnLineInvoice");
            // Pumps pending messages so the grid holds its rows before the caller reads or edits
            // it.
            Ui.Pump(f);
            return f;
        }

        static void Click(Control f, string button)
        {
            Ui.Find<Button>(f, button).PerformClick();
        }

        static void Cell(DataGridView g, int row, string col, object value)
        {
            // The cell is made current before its value is set, so the edit lands where a user's
            // edit would.
            g.CurrentCell = g[col, row];
            g[col, row].Value = value;
        }

        /// <summary>A production issue or receipt of the order, saved as frmSaleOrderListView's 领料/入库 makes it.</summary>
        static void InOut(SM2.Model.SALE_ORDER order, string type, double baseQty)
        {
            var so = new SM2.BLL.SALE_ORDER();
            SM2.Model.PRODUCE_INOUT pi; List<PRODUCE_INOUT_LINE> pl; Guid tmp;
            // OrderToProductInOut builds the bill and its lines from the order; type "-" gives the
            // issue and "+" the receipt, as the loss test uses them.
            so.OrderToProductInOut(so.GetListByIds2(new List<Guid> { order.ID }), type, out pi, out pl);
            // Every line is forced to one piece of baseQty kg, so the loss report sees exactly 10
            // kg out and 8 kg in.
            pl.ForEach(x => { x.QTY = 1; x.BASE_QTY = baseQty; });
            // tmp only receives Save's out value.
            new SM2.BLL.PRODUCE_INOUT().Save(pi, pl, out tmp);
        }
        #endregion

        /// <summary>19.1, 19.2, 19.3: lock → 过帐 → 过帐 posts the cut once, as one verified bill in the base unit.</summary>
        [Fact]
        public void PostingALockedCuttingMovesTheStockOnceInTheBaseUnit()
        {
            string m = BllJobTests.NewMaterial();
            StockIn(m, 7.85);
            var order = Order(m, 1000);
            Guid id = Guid.Empty;
            Ui.Run(() =>
            {
                // Takes the whole 7.85 kg, 10*100*1000 stock row into the cutting as row 0.
                var f = CuttingWithStock(m, order);
                var g = Ui.Find<DataGridView>(f, "dgv1");
                // Row 1 is the cut output: two 10*100*500 pieces of 7.85 kg together, so input and
                // output weigh the same.
                Click(f, "btnLineAdd");
                Cell(g, 1, "sIZEDataGridViewTextBoxColumn", "10*100*500");
                Cell(g, 1, "qTYDataGridViewTextBoxColumn", 2d);
                Cell(g, 1, "bASEQTYDataGridViewTextBoxColumn", 7.85);
                Click(f, "btnSave");
                Click(f, "btnLock");
                // Post is clicked twice; the counts below require the second click to add no
                // second bill.
                Click(f, "btnPost");
                Click(f, "btnPost");
                id = ((SM2.Model.PRODUCE_MACHINES)Ui.Get<BindingSource>(f, "binmod").Current).ID;
            });
            Assert.Contains("--保存成功--", Ui.Messages);
            // Joins stock lines back to this cutting's lines through OID and keeps only lines of
            // verified bills.
            const string posted = "FROM STOCK_BILL_LINE L INNER JOIN PRODUCE_MACHINES_LINE P ON P.ROWID=L.OID INNER JOIN STOCK_BILL B ON B.ID=L.PID AND B.IS_VERIFY=1 WHERE P.ID=@ID";
            // One distinct bill holds both lines, the issue of the 1000 row and the receipt of the
            // 500 pieces.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(DISTINCT L.PID) " + posted, new SqlParameter("@ID", id))));
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) " + posted, new SqlParameter("@ID", id))));
            // Storage 01's 1000 row is emptied and the cut pieces land in 02, where Balance sums
            // them under length 500.
            Assert.Equal(0.0, Balance(m, "01", 1000), 6);
            Assert.Equal(7.85, Balance(m, "02", 500), 6);
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) " + posted + " AND L.BASE_UNIT_ID='KG'", new SqlParameter("@ID", id))));
        }

        [Fact]
        public void UploadedCuttingRowsOfOneMaterialMakeOneOrderPostedOnce()
        {
            string m = BllJobTests.NewMaterial();
            // Two upload rows of one material and one OrderSN, an issue "-" and a receipt "+",
            // each 7.85 kg.
            var rows = new[] { "-", "+" }.Select(d => new SM2.BLL.MatchinesInventoryUploadLog { StorageID = "01", MaterialID = m, Direction = d, Qty = 1, BaseQty = 7.85, T = 10, W = 100, L = 1000, OrderSN = "U" + m }).ToList();
            new SM2.BLL.PRODUCE_MACHINES().Save(rows, "01");
            // Both rows share one PRODUCE_MACHINES header, whose stock bill has one line per
            // upload row.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM PRODUCE_MACHINES WHERE MATERIAL_ID=@M", new SqlParameter("@M", m))));
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM STOCK_BILL_LINE WHERE MATERIAL_ID=@M", new SqlParameter("@M", m))));
        }

        /// <summary>19.4: 领料 of a 10*100*1000 stock row for an order of length 300 takes the row's own size.</summary>
        [Fact]
        public void TakingStockForACuttingKeepsTheStockRowsLengthAndSize()
        {
            string m = BllJobTests.NewMaterial();
            StockIn(m, 7.85);
            // The order asks for length 300 while the only stock row is 1000 long.
            var order = Order(m, 300);
            object length = null, size = null;
            Ui.Run(() =>
            {
                var g = Ui.Find<DataGridView>(CuttingWithStock(m, order), "dgv1");
                length = g["lENGTHDataGridViewTextBoxColumn", 0].Value;
                size = g["sIZEDataGridViewTextBoxColumn", 0].Value;
            });
            // Row 0 is the taken stock row; it keeps 1000 and 10*100*1000 rather than the order's
            // 300.
            Assert.Equal(1000.0, length);
            Assert.Equal("10*100*1000", size);
        }

        /// <summary>19.5: a 15.7 kg plate cut into 12.56 + 3.14 kg balances.</summary>
        [Fact]
        public void ACuttingWhoseFractionalWeightsBalanceIsSaved()
        {
            string m = BllJobTests.NewMaterial();
            // One 15.7 kg piece, twice the 7.85 kg of a normal 10*100*1000 piece.
            StockIn(m, 15.7);
            var order = Order(m, 1000);
            Ui.Run(() =>
            {
                var f = CuttingWithStock(m, order);
                var g = Ui.Find<DataGridView>(f, "dgv1");
                Click(f, "btnLineAdd");
                Click(f, "btnLineAdd");
                // The two outputs sum to the 15.7 kg input, but in double arithmetic 12.56 + 3.14
                // need not equal 15.7 to the last bit, which is the case this test covers.
                Cell(g, 1, "bASEQTYDataGridViewTextBoxColumn", 12.56);
                Cell(g, 2, "bASEQTYDataGridViewTextBoxColumn", 3.14);
                Click(f, "btnSave");
            });
            // Equal rather than Contains: the save message and no other message at all.
            Assert.Equal(new[] { "--保存成功--" }, Ui.Messages);
        }

        /// <summary>19.6: an issue of 3 pieces 10×100×1000 takes 23.55 kg from that stock row.</summary>
        [Fact]
        public void AProductionIssueTakesFromTheStockRowOfItsSize()
        {
            string m = BllJobTests.NewMaterial();
            StockIn(m, 100);
            Ui.Run(() =>
            {
                var f = Ui.Open(Ui.ShowMain(), "生产领料ToolStripMenuItem");
                // Issues for department 02 out of storage 01.
                Ui.Find<ComboBox>(f, "cboxPART_ID").SelectedValue = "02";
                Ui.Find<ComboBox>(f, "cboxSTORAGE_ID").SelectedValue = "01";
                Click(f, "btnLineAdd");
                var g = Ui.Find<DataGridView>(f, "dgv1");
                Cell(g, 0, "dgvMATERIAL_ID", m);
                Cell(g, 0, "dgvOSN", Db.NewCode("P"));
                Cell(g, 0, "dgvTHICKNESS", 10d);
                Cell(g, 0, "dgvWIDTH", 100d);
                Cell(g, 0, "dgvLENGTH", 1000d);
                // No weight is typed: three 10x100x1000 pieces at 7.85 kg each give the 23.55 kg
                // the balance check expects, so the form has to derive it from size and quantity.
                Cell(g, 0, "dgvQTY", 3d);
                Click(f, "btnSave");
            });
            Assert.Equal(100 - 23.55, Balance(m, "01", 1000), 6);
            // No stock row of thickness 0 may appear, so the issue was booked against the sized
            // row and not a row without size.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM STOCK_INVENTORY WHERE MATERIAL_ID=@M AND THICKNESS=0", new SqlParameter("@M", m))));
        }

        /// <summary>19.7: 生产漏实率 refreshes its report, saves its column settings and keeps its filter history on closing.</summary>
        [Fact]
        public void LossReportRefreshesAndKeepsItsSettings()
        {
            string m = BllJobTests.NewMaterial();
            var order = Order(m, 1000);
            // Issues 10 kg before the form opens; the 8 kg receipt comes later, after the filter
            // is set.
            InOut(order, "-", 10);
            // Clears saved filter history so the count of kept rows at the end starts from
            // nothing.
            Db.Scalar("DELETE USER_FORM_CONFIG WHERE FORM_ID='SM2.Win.Produce.frmLoss'");
            List<SM2.Model.PRODUCE_LOSS> loss = null;
            string formName = null;
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var f = Ui.Open(main, "生产漏实率ToolStripMenuItem");
                Ui.OnDialog<frmFileter>(d =>
                {
                    var g = Ui.Find<DataGridView>(d, "dgv1");
                    // Picks the 单号 field row by its second cell's text; the selection-changed
                    // handler is called by hand so the dialog loads that field as a real click
                    // would.
                    var row = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "单号");
                    g.CurrentCell = row.Cells[1];
                    Ui.Call(d, "dgv1_SelectionChanged", g, new DataGridViewCellEventArgs(1, row.Index));
                    Ui.Find<CheckBox>(d, "cboxGj1").Checked = true;
                    Ui.Find<ComboBox>(d, "zdyOp").Text = "=";
                    // Filters on equality with this order's SN, so the report holds this order
                    // only and Single below holds.
                    Ui.Find<TextBox>(d, "zdyValue").Text = order.SN;
                    Click(d, "btnAdd");
                    Click(d, "btnEnter");
                });
                Click(f, "btnFilter");
                // The receipt is saved while the report is open; it shows only if refresh queries
                // again.
                InOut(order, "+", 8);
                Ui.Get<ToolStripMenuItem>(f, "refreshToolStripMenuItem").PerformClick();
                loss = (List<SM2.Model.PRODUCE_LOSS>)Ui.Get<BindingSource>(f, "bin1").DataSource;
                var tabs = Ui.Find<TabControl>(f, "tabControl1");
                // tabPage2 is brought up and its messages pumped before btnSaveConfig, so the
                // settings are saved with that page shown.
                tabs.SelectedTab = Ui.Find<TabPage>(f, "tabPage2");
                Ui.Pump(f);
                Click(f, "btnSaveConfig");
                // The settings control's form name keys the USER_DGV_COLUMN_SET rows, as the
                // FROM_NAME check below uses it.
                formName = Ui.Get<conSetDgv>(f, "conSetDgv1").InputFormName;
                // the user clicks the window's tab before 关闭: under Mono, a tab page removed while
                // the focus is inside it leaves tabConMain on a page that no longer exists
                main.ActiveControl = Ui.Get<TabControl>(main, "tabConMain");
                Click(f, "btnClosed");
            });
            // PRODUCE_IN_BASE_QTY is the 8 kg receipt saved after the filter, so the refresh did
            // pick it up.
            Assert.Equal(8.0, double.Parse(loss.Single().PRODUCE_IN_BASE_QTY));
            Assert.NotEqual(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM USER_DGV_COLUMN_SET WHERE FROM_NAME=@N AND USER_ID='admin'", new SqlParameter("@N", formName))));
            // Closing stores the filter history as exactly one row with a value.
            int kept = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM USER_FORM_CONFIG WHERE FORM_ID='SM2.Win.Produce.frmLoss' AND VALUE IS NOT NULL"));
            // the next loss report's filter starts without this history
            Db.Scalar("DELETE USER_FORM_CONFIG WHERE FORM_ID='SM2.Win.Produce.frmLoss'");
            // The row is counted and deleted before asserting, so the cleanup runs even when the
            // assertion fails.
            Assert.Equal(1, kept);
        }
    }
}
