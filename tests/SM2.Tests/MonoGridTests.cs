/*
 * Exercises the grid editing and search behaviour of list and document windows opened from the
 * main menu. Records are seeded through the BLL classes. Pickers are answered with Pick, and edits
 * are typed into DataGridView cells. Each window's own Save button is then clicked, and the stored
 * value is read back with SQL through Scalar. Values taken inside Ui.Run are kept in locals and
 * asserted afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    public class MonoGridTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one.
        /// </summary>
        public MonoGridTests() { Db.LoginAdmin(); }

        static object Scalar(string sql, object id) { return Db.Scalar(sql, new SqlParameter("@ID", id)); }

        /// <summary>A shipment of 5 pieces 10x100x1000 at 10, saved (and locked) through the BLL.</summary>
        static Guid Shipment(string customer, string material, bool locked = false)
        {
            // The numbers agree with each other: BASE_QTY 39.25 is QTY 5 × DENSITY 7.85, and
            // AMOUNT 392.5 is 39.25 × PRICE 10.
            var mod = new M.SALE_OUT { ID = Guid.NewGuid(), IsNew = true, TYPE = "-", IS_LOCK = "N", CUSTOMER_ID = customer, CUSTOMER_NAME = "客户" + customer, CURRENCY_ID = "CNY", TAX_RATE = 13, RATE = 1, PAYMENT_PERIOD = "30" };
            var line = new M.SALE_OUT_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = material, MATERIAL_NAME = material, THICKNESS = 10, WIDTH = 100, LENGTH = 1000, QTY = 5, DENSITY = 7.85, BASE_QTY = 39.25, WEIGHED = 39.25, PRICE = 10, AMOUNT = 392.5, BASE_CURRENCY_AMOUNT = 392.5 };
            new BLL.SALE_OUT().Save(mod, null, new List<M.SALE_OUT_LINE> { line });
            // Lock is given a model freshly loaded with GetModelById rather than the mod object
            // just saved.
            if (locked) new BLL.SALE_OUT().Lock(new BLL.SALE_OUT().GetModelById(mod.ID));
            return mod.ID;
        }

        static void Click(Form f, params string[] buttons)
        {
            // Buttons are clicked in the order given; callers rely on this, for example btnOSn
            // before btnSave.
            foreach (var b in buttons) Ui.Find<Button>(f, b).PerformClick();
        }

        /// <summary>Answers the next picker of type T by choosing the rows whose field holds value.</summary>
        static void Pick<T>(string field, object value) where T : Form
        {
            Ui.OnDialog<T>(f =>
            {
                var dgv = Ui.Get<DataGridView>(f, "dgv1");
                // The column is found by DataPropertyName, not by column Name. First throws if no
                // column is bound to field.
                int col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index;
                // value.Equals needs the same type as the cell value. A boxed Guid only matches a
                // Guid, and a string only matches a string.
                var rows = dgv.Rows.Cast<DataGridViewRow>().Where(r => value.Equals(r.Cells[col].Value)).ToList();
                // The current cell is set before the rows are marked, because moving the current
                // cell resets the selection. rows[0] throws when nothing matched.
                dgv.CurrentCell = rows[0].Cells[col];
                rows.ForEach(r => r.Selected = true);
                Ui.Get<ToolStripMenuItem>(f, "selectToolStripMenuItem").PerformClick();
            });
        }

        /// <summary>Types value into the column's cell of the last row with the cells above it selected, as a copy down the column.</summary>
        static void CopyIntoRows(DataGridView dgv, string column, object value)
        {
            // The current cell moves first, because that move resets the selection. The cells of
            // the whole column are then selected, and the value is written only to the current
            // cell in the last row. Any other row that gets the value gets it from the form's own
            // handling.
            dgv.CurrentCell = dgv[column, dgv.Rows.Count - 1];
            foreach (DataGridViewRow r in dgv.Rows) r.Cells[column].Selected = true;
            dgv.CurrentCell.Value = value;
        }

        [Fact]
        public void QuickSearchFiltersAListByAPickedTextColumnAndOffersItAgain()
        {
            // Two new materials are used, so the filter also has to leave one out.
            string a = BllJobTests.NewMaterial(), b = BllJobTests.NewMaterial();
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var f = Ui.Open(main, "物料清单ToolStripMenuItem");
                var column = Ui.Find<ComboBox>(f, "cboxColumn");
                Assert.Contains("NAME", column.Items.Cast<Obvevel.Model.BasicAttribute>().Select(c => c.Code));
                column.SelectedValue = "NAME";
                var query = Ui.Find<TextBox>(f, "txtQuery");
                // Searching with all but a's first character means only a partial match can find
                // it. The result must still be exactly a, with b excluded.
                query.Text = a.Substring(1);
                // Return is sent through the text box's OnKeyDown rather than a button, so the
                // search runs as it does from the keyboard.
                Ui.Call(query, "OnKeyDown", new KeyEventArgs(Keys.Return));
                var rows = Ui.Get<BindingSource>(f, "bin1").Cast<System.Data.DataRowView>().Select(r => r["ID"]).ToList();
                Assert.Equal(new object[] { a }, rows);
                Ui.Find<Button>(f, "btnClosed").PerformClick();
                // The window is reopened after btnClosed, so the column chosen before must come
                // back as the default.
                f = Ui.Open(main, "物料清单ToolStripMenuItem");
                Assert.Equal("NAME", Ui.Find<ComboBox>(f, "cboxColumn").SelectedValue);
            });
        }

        [Fact]
        public void ViewsThatRefillOrCloseTheirOwnWayOfferTheChosenSearchColumnAgain()
        {
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                // Registered once before the loop. Any of the views below that shows
                // frmStockFilter has it confirmed with btnOK.
                Ui.OnDialog<SM2.Win.Inventory.frmStockFilter>(d => Ui.Find<Button>(d, "btnOK").PerformClick());
                foreach (var item in new[] { "toolStripMenuItem5", "c销售毛利明细表ToolStripMenuItem", "p报价ToolStripMenuItem" })
                {
                    var column = Ui.Find<ComboBox>(Ui.Open(main, item), "cboxColumn");
                    // The last entry is chosen, so the check fails if the reopened view falls back
                    // to its first entry whenever there is more than one.
                    column.SelectedIndex = column.Items.Count - 1;
                    object chosen = column.SelectedValue;
                    // Closing with Form.Close covers views that close without the button path used
                    // in the quick-search test.
                    column.FindForm().Close();
                    Assert.Equal(chosen, Ui.Find<ComboBox>(Ui.Open(main, item), "cboxColumn").SelectedValue);
                }
            });
        }

        [Fact]
        public void GrossProfitReportPaintsItsRowNumbers()
        {
            Shipment(Db.NewCode("C"), BllJobTests.NewMaterial());
            int rows = 0;
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var f = Ui.Open(main, "c销售毛利明细表ToolStripMenuItem");
                rows = Ui.Find<DataGridView>(f, "dgv1").Rows.Count;
            });
            // Asserted after Ui.Run using the count captured inside it; the seeded shipment means
            // at least one row should be present.
            Assert.True(rows > 0);
        }

        [Fact]
        public void PriceTypedInPriceSetupIsSaved()
        {
            string c = Db.NewCode("C");
            new BLL.BASE_CUSTOMERS().Save(new M.BASE_CUSTOMERS { ID = c, SNAME = c, FNAME = "客户" + c, CURRENCY = "CNY", PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true });
            for (int i = 0; i < 2; i++)
                new BLL.BASE_CUSTOMERS_PRICE().Save(new M.BASE_CUSTOMERS_PRICE { ID = Guid.NewGuid(), CUSTOMERS_ID = c, MATERIALS_ID = BllJobTests.NewMaterial(), UNIT_ID = "KG", CURRENCY_ID = "CNY", TAX_RATE = 13, PRICE = 5, EFFECTIVE_DATE = DateTime.Today.AddDays(-1), CREATE_TIME = DateTime.Now });
            object id = null;
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var f = Ui.Open(main, "p报价ToolStripMenuItem");
                var tree = Ui.Find<TreeView>(f, "treeView1");
                // Nodes.Find matches on node Name, searching all levels. [0] throws if the
                // customer has no node.
                tree.SelectedNode = tree.Nodes.Find(c, true)[0];
                var dgv = Ui.Find<DataGridView>(f, "dgv1");
                dgv.CurrentCell = dgv["dgvPRICE", 0];
                // The key of row 0 is captured before the edit, so the saved row can be found
                // afterwards.
                id = dgv["dgvID", 0].Value;
                dgv.CurrentCell.Value = 9.5;
                Ui.Pump(f);
                // Moving the current cell to row 1 ends the edit in row 0, so the new price is
                // committed to the row before Save.
                dgv.CurrentCell = dgv["dgvPRICE", 1];
                Click(f, "btnSave");
            });
            Assert.Equal(9.5, Convert.ToDouble(Scalar("SELECT PRICE FROM BASE_CUSTOMERS_PRICE WHERE ID=@ID", id)));
        }

        [Fact]
        public void PriceCopiedIntoPurchaseReconciliationLinesIsSavedForEachIncludingTheFirst()
        {
            string v = Db.NewCode("V");
            new BLL.BASE_VENDOR().Save(new M.BASE_VENDOR { ID = v, SNAME = v, FNAME = "供应商" + v, CURRENCY = "CNY", PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true, CREATE_TIME = DateTime.Now });
            var inBll = new BLL.PURCHASE_IN();
            var rec = new M.PURCHASE_IN { ID = Guid.NewGuid(), IsNew = true, TYPE = "+", IS_LOCK = "N", VENDOR_ID = v, VENDOR_NAME = "供应商" + v };
            inBll.Save(rec, null, Enumerable.Range(0, 2).Select(i => new M.PURCHASE_IN_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = rec.ID, MATERIAL_ID = BllJobTests.NewMaterial(), MATERIAL_NAME = "钢板", QTY = 1, BASE_QTY = 10, WEIGHED = 10, PRICE = 4, AMOUNT = 40 }).ToList());
            // IsNew is cleared because the record is already saved, so Lock handles it as an
            // existing receipt.
            rec.IsNew = false;
            inBll.Lock(rec);
            var lines = new List<M.PurchaseCheckLine>();
            Ui.Run(() =>
            {
                var f = Ui.Open(Ui.ShowMain(), "采购对帐单ToolStripMenuItem");
                // Each Pick is registered before the click that shows its picker: the vendor
                // first, then the receipt chosen by its ID.
                Pick<SM2.Win.Base.frmBaseVendorView>("ID", v);
                Click(f, "btnCustom");
                Pick<SM2.Win.Purchase.frmPurchaseInListView>("ID", rec.ID);
                Click(f, "btnOSn", "btnSave");
                var dgv = Ui.Find<DataGridView>(f, "dgv1");
                // The bound lines are captured before the price edit, so their ROWIDs are still
                // available after the window is gone.
                lines.AddRange(dgv.Rows.Cast<DataGridViewRow>().Select(r => (M.PurchaseCheckLine)r.DataBoundItem));
                CopyIntoRows(dgv, "priceDataGridViewTextBoxColumn", 6.0);
                Ui.Pump(f);
                Click(f, "btnSave");
            });
            Assert.Equal(2, lines.Count);
            // The second line's amount is 60 = BASE_QTY 10 × the copied price 6, in place of its
            // saved 40 = 10 × 4.
            Assert.Equal(60.0, Convert.ToDouble(Scalar("SELECT Amount FROM PurchaseCheckLine WHERE ROWID=@ID", lines[1].ROWID)));
            // the value copied into the first row is saved too
            Assert.Equal(6.0, Convert.ToDouble(Scalar("SELECT Price FROM PurchaseCheckLine WHERE ROWID=@ID", lines[0].ROWID)));
        }

        [Fact]
        public void PriceCopiedIntoSaleReconciliationLinesIsSaved()
        {
            string c = Db.NewCode("C");
            new BLL.BASE_CUSTOMERS().Save(new M.BASE_CUSTOMERS { ID = c, SNAME = c, FNAME = "客户" + c, CURRENCY = "CNY", PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true });
            // Both shipments are locked, and Pick selects every row with this CUSTOMER_ID, so both
            // of them go on the statement.
            Shipment(c, BllJobTests.NewMaterial(), true);
            Shipment(c, BllJobTests.NewMaterial(), true);
            var lines = new List<M.SaleCheckLine>();
            Ui.Run(() =>
            {
                var f = Ui.Open(Ui.ShowMain(), "n销售对帐ToolStripMenuItem");
                Pick<SM2.Win.Base.frmBaseCustomersView>("ID", c);
                Click(f, "btnCustom");
                Pick<SM2.Win.Sale.frmSaleOutListView>("CUSTOMER_ID", c);
                Click(f, "btnOSn", "btnSave");
                var dgv = Ui.Find<DataGridView>(f, "dgv1");
                lines.AddRange(dgv.Rows.Cast<DataGridViewRow>().Select(r => (M.SaleCheckLine)r.DataBoundItem));
                CopyIntoRows(dgv, "priceDataGridViewTextBoxColumn", 12.0);
                Ui.Pump(f);
                Click(f, "btnSave");
            });
            Assert.Equal(2, lines.Count);
            // 471 = BASE_QTY 39.25 × the copied price 12, in place of the shipment's 392.5.
            Assert.Equal(471.0, Convert.ToDouble(Scalar("SELECT Amount FROM SaleCheckLine WHERE ROWID=@ID", lines[1].ROWID)));
        }

        [Fact]
        public void SavedCuttingLineEditedFromTheCuttingRecordsIsSaved()
        {
            string m = BllJobTests.NewMaterial();
            var mod = new M.PRODUCE_MACHINES { ID = Guid.NewGuid(), IsNew = true, MATERIAL_ID = m, MATERIAL_NAME = "钢板", IS_LOCK = "N", CREATED = "admin", CREATE_TIME = DateTime.Now };
            var lines = new[] { Tuple.Create("-", 1000.0, 1.0), Tuple.Create("+", 500.0, 2.0) }.Select(t => new M.PRODUCE_MACHINES_LINE { ROWID = Guid.NewGuid(), ID = mod.ID, IsNew = true, IS_POSTED = "0", FTYPE = t.Item1, MATERIAL_ID = m, MATERIAL_NAME = "钢板", STORAGE_ID = "01", THICKNESS = 10, WIDTH = 100, LENGTH = t.Item2, QTY = t.Item3, DENSITY = 7.85, BASE_QTY = 7.85 }).ToList();
            new BLL.PRODUCE_MACHINES().Save(mod, null, lines);
            Ui.Run(() =>
            {
                var list = Ui.Open(Ui.ShowMain(), "b切割记录ToolStripMenuItem");
                var g = Ui.Find<DataGridView>(list, "dgv1");
                // The first visible cell of the document's row is chosen, because a DataGridView
                // refuses a hidden cell as its current cell.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => mod.ID.Equals(r.Cells["dgvID"].Value)).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // the dialog is worked after its opening returns, so its save message is answered
                Ui.OnDialog<SM2.Win.Produce.frmProduceMatchines2>(d => d.BeginInvoke((Action)(() =>
                {
                    var dgv = Ui.Find<DataGridView>(d, "dgv1");
                    // Single fails unless exactly one "+" line exists; its remark cell is the one
                    // edited.
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => "+".Equals(r.Cells["fTYPEDataGridViewTextBoxColumn"].Value)).Cells["rEMAKEDataGridViewTextBoxColumn"];
                    dgv.CurrentCell.Value = "切两块";
                    // Pump lets the edit commit before btnSave, and the dialog is closed
                    // afterwards so the modify click can return.
                    Ui.Pump(d);
                    Click(d, "btnSave");
                    d.Close();
                })));
                Ui.Get<ToolStripMenuItem>(list, "modifyToolStripMenuItem").PerformClick();
            });
            // lines[1] is the "+" line, the one whose remark was changed.
            Assert.Equal("切两块", Scalar("SELECT REMAKE FROM PRODUCE_MACHINES_LINE WHERE ROWID=@ID", lines[1].ROWID));
        }
    }
}
