/*
 * Drives the receivable and payable forms end to end against the database. Each test first builds
 * its documents through the business layer: a customer or vendor, a locked shipment or receipt,
 * and a locked reconciliation over it. It then opens the real form inside Ui.Run, answers the
 * pickers the form raises, presses its buttons and reads the stored rows with SQL afterwards. Pick
 * must be called before the click that opens its picker. Select marks grid rows by a bound field,
 * and List opens a list form filtered to one document.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.Win.CA;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    public class CAFormTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so every test starts with the admin logged
        /// in.
        /// </summary>
        public CAFormTests() { Db.LoginAdmin(); }

        #region data and helpers
        static object Scalar(string sql, object id) { return Db.Scalar(sql, new SqlParameter("@ID", id)); }

        /// <summary>
        /// Each call stores a new customer under a fresh code, so tests never share a customer. The
        /// code is also its short name and the suffix of the invoice numbers the tests enter.
        /// </summary>
        static string Customer()
        {
            string id = Db.NewCode("C");
            new BLL.BASE_CUSTOMERS().Save(new M.BASE_CUSTOMERS { ID = id, SNAME = id, FNAME = "客户" + id, CURRENCY = "CNY", PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true });
            return id;
        }

        /// <summary>
        /// Same as Customer, for a vendor.
        /// </summary>
        static string Vendor()
        {
            string id = Db.NewCode("V");
            new BLL.BASE_VENDOR().Save(new M.BASE_VENDOR { ID = id, SNAME = id, FNAME = "供应商" + id, CURRENCY = "CNY", PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true, CREATE_TIME = DateTime.Now });
            return id;
        }

        /// <summary>
        /// A fresh material with density 7.85, the figure the shipment and receipt helpers use for
        /// their weights.
        /// </summary>
        static string Material()
        {
            string id = Db.NewCode("M");
            new BLL.BASE_MATERIALS().Save(new M.BASE_MATERIALS { ID = id, NAME = "钢板" + id, UNIT = "KG", COMMON_UNIT = "PCS", DENSITY = 7.85, CREATE_TIME = DateTime.Now }, new List<M.BASE_MATERIALS_UNIT>());
            return id;
        }

        /// <summary>A locked shipment of qty pieces 10x100x1000 (7.85 kg each) at price per kg, tax 13.</summary>
        static Guid Shipment(string customer, string material, double qty, double price)
        {
            // The header starts unlocked and is locked only after header and line are saved.
            var mod = new M.SALE_OUT { ID = Guid.NewGuid(), IsNew = true, TYPE = "-", IS_LOCK = "N", CUSTOMER_ID = customer, CUSTOMER_NAME = "客户" + customer, CURRENCY_ID = "CNY", TAX_RATE = 13, RATE = 1, PAYMENT_PERIOD = "30" };
            // Base quantity in kg: per the summary one 10x100x1000 piece weighs 7.85 kg, so 5
            // pieces give 39.25 and 10 pieces give 78.5.
            double kg = BLL.BASE_MATERIALS.GetBaseQty(10, 100, 1000, qty, 7.85);
            // The amount is weight times price rounded to cents and is stored as both the document
            // and the base-currency amount, since the rate is 1: 39.25 kg at 10 gives 392.5.
            var line = new M.SALE_OUT_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = material, MATERIAL_NAME = material, THICKNESS = 10, WIDTH = 100, LENGTH = 1000, QTY = qty, DENSITY = 7.85, BASE_QTY = kg, WEIGHED = kg, PRICE = price, AMOUNT = Math.Round(kg * price, 2), BASE_CURRENCY_AMOUNT = Math.Round(kg * price, 2) };
            var bll = new BLL.SALE_OUT();
            bll.Save(mod, null, new List<M.SALE_OUT_LINE> { line });
            // Locks the record as read back from the database, not the in-memory model.
            bll.Lock(bll.GetModelById(mod.ID));
            return mod.ID;
        }

        /// <summary>A locked reconciliation of one locked shipment of 5 pieces at 10 (392.5 with tax).</summary>
        static Guid SaleCheck(string customer, string currency = "CNY", double rate = 1)
        {
            // Every reconciliation gets its own material and shipment, so 392.5 is the only amount
            // it covers.
            Guid outId = Shipment(customer, Material(), 5, 10);
            var bll = new BLL.SaleCheck();
            // With USD at rate 7, the plan test expects 392.5 in the document currency and 392.5 ×
            // 7 = 2747.5 in base currency.
            var mod = new M.SaleCheck { ID = Guid.NewGuid(), IsNew = true, IsLock = "N", CustomerID = customer, CustomerName = "客户" + customer, CurrencyID = currency, ExchangeRate = rate, TaxRate = 13, PaymentPeriod = "30", PaymentDate = DateTime.Today.AddDays(30) };
            // Turns the one shipment, looked up by its ID, into reconciliation lines and saves
            // them with the header.
            bll.Save(mod, null, bll.OutViewToCheckLine(mod.ID, new BLL.SALE_OUT().GetList("ID=@ID", new SqlParameter("@ID", outId))));
            // Check is handed the model as an existing record, so IsNew is cleared after the first
            // save.
            mod.IsNew = false;
            bll.Check(mod);
            return mod.ID;
        }

        /// <summary>A locked purchase reconciliation of one locked receipt line of 113 with tax.</summary>
        static Guid PurchaseCheck(string vendor)
        {
            var inBll = new BLL.PURCHASE_IN();
            var rec = new M.PURCHASE_IN { ID = Guid.NewGuid(), IsNew = true, TYPE = "+", IS_LOCK = "N", VENDOR_ID = vendor, VENDOR_NAME = "供应商" + vendor };
            Guid row = Guid.NewGuid();
            // One piece of 7.85 kg at price 113 with amount 113, so the reconciliation covers 113
            // in all. The row ID is kept to fetch this line back as a view row.
            inBll.Save(rec, null, new List<M.PURCHASE_IN_LINE> { new M.PURCHASE_IN_LINE { IsNew = true, ROWID = row, ID = rec.ID, MATERIAL_ID = Material(), THICKNESS = 10, WIDTH = 100, LENGTH = 1000, DENSITY = 7.85, QTY = 1, BASE_QTY = 7.85, WEIGHED = 7.85, PRICE = 113, AMOUNT = 113 } });
            // Unlike Shipment, the receipt is locked from the in-memory model once IsNew is
            // cleared.
            rec.IsNew = false;
            inBll.Lock(rec);
            var bll = new BLL.PurchaseCheck();
            var mod = new M.PurchaseCheck { ID = Guid.NewGuid(), IsNew = true, IsLock = "N", VendorID = vendor, VendorName = "供应商" + vendor, CurrencyID = "CNY", ExchangeRate = 1, TaxRate = 13, PaymentPeriod = "30", PaymentDate = DateTime.Today.AddDays(30) };
            // Builds the reconciliation lines from the receipt line found by its row ID.
            bll.Save(mod, null, bll.OutViewToCheckLine(mod.ID, inBll.GetListViewByRowIds(new List<Guid> { row })));
            mod.IsNew = false;
            bll.Check(mod);
            return mod.ID;
        }

        static void Select(DataGridView dgv, string field, params object[] values)
        {
            // Finds the column by its bound property, not by its name; First throws if no column
            // is bound to field.
            int col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index;
            // Cell values are compared with object equality on boxed values, so a Guid must be
            // passed for a Guid column and a string for a string one. If nothing matches, rows[0]
            // below throws.
            var rows = dgv.Rows.Cast<DataGridViewRow>().Where(r => values.Contains(r.Cells[col].Value)).ToList();
            // WinForms refuses to make a hidden cell current, so the first visible cell of the
            // first match is used.
            dgv.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Setting the current cell also selects it, so the selection is cleared before exactly
            // the matching rows are selected.
            dgv.ClearSelection();
            rows.ForEach(r => r.Selected = true);
        }

        /// <summary>Answers the next picker of type T by choosing the rows holding the values.</summary>
        static void Pick<T>(string field, params object[] values) where T : Form
        {
            // Only registers the answer; the picker opens later, when the form's own button is
            // clicked, which is why Pick must come first.
            Ui.OnDialog<T>(f =>
            {
                // The picker's grid and its select menu item are found by their designer names.
                Select(Ui.Get<DataGridView>(f, "dgv1"), field, values);
                Ui.Get<ToolStripMenuItem>(f, "selectToolStripMenuItem").PerformClick();
            });
        }

        static void Click(Form f, params string[] buttons)
        {
            // Buttons are pressed in the given order, each after the previous one's handler has
            // run.
            foreach (var b in buttons) Ui.Find<Button>(f, b).PerformClick();
        }

        static void Menu(Form f, string item) { Ui.Get<ToolStripMenuItem>(f, item).PerformClick(); }

        /// <summary>
        /// Most forms bind their record through binmod; callers name another source where a form
        /// uses one.
        /// </summary>
        static T Current<T>(Form f, string bin = "binmod") { return (T)Ui.Get<BindingSource>(f, bin).Current; }

        /// <summary>Opens a list form on one document and returns its grid.</summary>
        static DataGridView List(Form list, string where, object value)
        {
            // Reflection is needed because the list arrives as a plain Form. GetField finds only
            // public fields, so a form without public InputWhereStr and InputWhereParameter fields
            // fails here with a null reference.
            list.GetType().GetField("InputWhereStr").SetValue(list, where);
            ((List<SqlParameter>)list.GetType().GetField("InputWhereParameter").GetValue(list)).Add(new SqlParameter("@V", value));
            // The value is always bound as @V, so the where text must use that name.
            list.Show();
            return Ui.Find<DataGridView>(list, "dgv1");
        }
        #endregion

        [Fact]
        public void SaleInvoiceAgainstAReconciliationIsSavedLockedListedAndKeptFromDeletion()
        {
            string c = Customer();
            // The values asserted after Ui.Run are carried out of it in these locals; id stays
            // empty until the form has saved.
            Guid check = SaleCheck(c), id = Guid.Empty;
            int rows = 0, opened = -1;
            Ui.Run(() =>
            {
                // A picker answer is queued before each button that opens one: the customer for
                // btnCustom, then the reconciliation for btnOSn.
                var f = new frmCASaleInvoice(); f.Show();
                Pick<SM2.Win.Base.frmBaseCustomersView>("ID", c);
                Click(f, "btnCustom");
                Current<M.CASaleInvoice>(f).InvoiceNo = "FP" + c;
                // InvoiceNo was set on the model directly, so the bound controls are refreshed
                // from it; false because only values changed, not the schema.
                Ui.Get<BindingSource>(f, "binmod").ResetBindings(false);
                Pick<SM2.Win.Sale.frmSaleCheckList>("ID", check);
                Click(f, "btnOSn", "btnSave", "btnLock");
                id = Current<M.CASaleInvoice>(f).ID;

                var list = new frmCASaleInvoiceList();
                var dgv = List(list, "ID=@V", id);
                // Counted before the delete attempt: the ID filter must yield exactly this one
                // invoice.
                rows = dgv.Rows.Count;
                Select(dgv, "ID", id);
                // Deletion is tried on the locked invoice; the asserts below expect it to survive
                // with IsLock Y.
                Menu(list, "deleteToolStripMenuItem");
                // Queued before modify opens the editor. It records the editor's current index
                // when it received exactly one ID (expected 0), else -1, and closes the editor.
                Ui.OnDialog<frmCASaleInvoice>(e =>
                {
                    opened = e.IDS.Count == 1 ? e.cuIdIndex : -1;
                    e.Close();
                });
                Menu(list, "modifyToolStripMenuItem");
            });
            Assert.Equal(1, rows);
            Assert.Equal(0, opened);
            // Still stored and still locked after the delete attempt.
            Assert.Equal("Y", Scalar("SELECT IsLock FROM CASaleInvoice WHERE ID=@ID", id));
            // The invoice's total with tax is the whole 392.5 of the reconciliation.
            Assert.Equal(392.5, Convert.ToDouble(Scalar("SELECT TotleTaxAmount FROM CASaleInvoice WHERE ID=@ID", id)));
            // Nothing is left to invoice: 392.5 − 392.5 = 0.
            Assert.Equal(0.0, Convert.ToDouble(Scalar("SELECT InvoicedUnbilledTaxAmount FROM SaleCheck WHERE ID=@ID", check)));
        }

        [Fact]
        public void ReceiptLowersTheUnbilledReceivableIsListedAndItsDeletionRestoresIt()
        {
            string c = Customer();
            Guid check = SaleCheck(c), id = Guid.Empty;
            double unbilled = 0;
            int rows = 0;
            Ui.Run(() =>
            {
                var f = new frmCAReceivables(); f.Show();
                Pick<SM2.Win.Base.frmBaseCustomersView>("ID", c);
                Click(f, "btnCustom");
                // This form binds its record through cAReceivablesBindingSource rather than
                // binmod.
                var mod = Current<M.CAReceivables>(f, "cAReceivablesBindingSource");
                // A payment method must be set, as the next test shows; the codes are set on the
                // model directly.
                mod.PaymentMethod = "02";
                mod.PaymentType = "01";
                Pick<SM2.Win.Sale.frmSaleCheckList>("ID", check);
                Click(f, "btnOSn");
                // Receives 100 on the first reconciliation line through its amount cell.
                Ui.Get<DataGridView>(f, "dgv1")["amountDataGridViewTextBoxColumn", 0].Value = 100.0;
                Click(f, "btnSave");
                id = mod.ID;
                // Read before the list deletes the receipt: 392.5 − 100 = 292.5.
                unbilled = Convert.ToDouble(Scalar("SELECT UnbilledRecevableAmount FROM SaleCheck WHERE ID=@ID", check));

                var list = new frmCAReceivablesList();
                var dgv = List(list, "ID=@V", id);
                rows = dgv.Rows.Count;
                Select(dgv, "ID", id);
                // Deleting the receipt removes it and is expected to restore the reconciliation's
                // unbilled 392.5.
                Menu(list, "deleteToolStripMenuItem");
            });
            Assert.Equal(292.5, unbilled);
            Assert.Equal(1, rows);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM CAReceivables WHERE ID=@ID", id)));
            Assert.Equal(392.5, Convert.ToDouble(Scalar("SELECT UnbilledRecevableAmount FROM SaleCheck WHERE ID=@ID", check)));
        }

        [Fact]
        public void ReceiptWithoutAPaymentMethodShowsItsMessageAndSavesNothing()
        {
            string c = Customer();
            Ui.Run(() =>
            {
                var f = new frmCAReceivables(); f.Show();
                Pick<SM2.Win.Base.frmBaseCustomersView>("ID", c);
                // Saves straight after taking the customer, with no payment method and no
                // reconciliation line.
                Click(f, "btnCustom", "btnSave");
            });
            Assert.Contains("--收付款方式不能为空--", Ui.Messages);
            // Checked by customer, since no ID was ever read from the form.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM CAReceivables WHERE CustomID=@ID", c)));
        }

        [Fact]
        public void PurchaseInvoiceAgainstAReconciliationIsSavedLockedAndListed()
        {
            string v = Vendor();
            Guid check = PurchaseCheck(v), id = Guid.Empty;
            int rows = 0;
            Ui.Run(() =>
            {
                var f = new frmCAPurchaseInvoice(); f.Show();
                Pick<SM2.Win.Base.frmBaseVendorView>("ID", v);
                Click(f, "btnCustom");
                Current<M.CAPurchaseInvoice>(f).InvoiceNo = "FP" + v;
                Ui.Get<BindingSource>(f, "binmod").ResetBindings(false);
                Pick<SM2.Win.Purchase.frmPurchaseCheckList>("ID", check);
                Click(f, "btnOSn", "btnSave", "btnLock");
                id = Current<M.CAPurchaseInvoice>(f).ID;
                rows = List(new frmCAPurchaseInvoiceList(), "ID=@V", id).Rows.Count;
            });
            Assert.Equal(1, rows);
            Assert.Equal("Y", Scalar("SELECT IsLock FROM CAPurchaseInvoice WHERE ID=@ID", id));
            // The invoice takes the whole 113 of the purchase reconciliation, leaving 0 to
            // invoice.
            Assert.Equal(113.0, Convert.ToDouble(Scalar("SELECT TotleTaxAmount FROM CAPurchaseInvoice WHERE ID=@ID", id)));
            Assert.Equal(0.0, Convert.ToDouble(Scalar("SELECT InvoicedUnbilledTaxAmount FROM PurchaseCheck WHERE ID=@ID", check)));
        }

        [Fact]
        public void PaymentLowersTheUnpaidAmountAndIsListed()
        {
            string v = Vendor();
            Guid check = PurchaseCheck(v), id = Guid.Empty;
            int rows = 0;
            Ui.Run(() =>
            {
                var f = new frmCAPayment(); f.Show();
                Pick<SM2.Win.Base.frmBaseVendorView>("ID", v);
                Click(f, "btnCustom");
                var mod = Current<M.CAPayment>(f);
                mod.PaymentMethod = "02";
                mod.PaymentType = "01";
                Pick<SM2.Win.Purchase.frmPurchaseCheckList>("ID", check);
                Click(f, "btnOSn");
                // Pays 13 against the 113 reconciliation, leaving 113 − 13 = 100 unpaid.
                Ui.Get<DataGridView>(f, "dgv1")["amountDataGridViewTextBoxColumn", 0].Value = 13.0;
                Click(f, "btnSave");
                id = mod.ID;
                rows = List(new frmCAPaymentList(), "ID=@V", id).Rows.Count;
            });
            Assert.Equal(1, rows);
            Assert.Equal(100.0, Convert.ToDouble(Scalar("SELECT UnbilledRecevableAmount FROM PurchaseCheck WHERE ID=@ID", check)));
        }

        [Fact]
        public void ReceivablePlanListsTheOpenReconciliationInItsCurrencyAndInTheBaseCurrency()
        {
            string c = Customer();
            Guid check = SaleCheck(c, "USD", 7);
            var got = new Dictionary<string, object[]>();
            Ui.Run(() =>
            {
                // Both plan forms get the same customer filter; results are keyed by each form's
                // title.
                foreach (Form f in new Form[] { new frmCAReceivablePlan(), new frmCAReceivablePlanBaseCurrency() })
                {
                    var dgv = List(f, "CustomerID=@V", c);
                    // Row count, both amounts of the first row, and whether the base-currency
                    // column is shown.
                    got[f.Text] = new object[] { dgv.Rows.Count, dgv["dgvUnbilledRecevableAmount", 0].Value, dgv["dgvBaseUnbilledRecevableAmount", 0].Value, dgv.Columns["dgvBaseUnbilledRecevableAmount"].Visible };
                }
            });
            // Both forms hold the same two amounts; only the base-currency form shows that column.
            Assert.Equal(new object[] { 1, 392.5, 2747.5, false }, got["未收款计划(原币)"]);
            Assert.Equal(new object[] { 1, 392.5, 2747.5, true }, got["未收款计划(本位币)"]);
        }

        [Fact]
        public void GrossProfitPerShipmentLineAndPerDay()
        {
            string c = Customer(), m = Material();
            // A verified price of 5.65 with 13% tax. The expected costs below equal weight times
            // 5.65 / 1.13 = 5.
            new BLL.BASE_VENDOR_PRICE().Save(new M.BASE_VENDOR_PRICE { ID = Guid.NewGuid(), MATERIALS_ID = m, CURRENCY_ID = "CNY", TAX_RATE = 13, PRICE = 5.65, IS_VERIFY = true, CREATE_TIME = DateTime.Now });
            Shipment(c, m, 5, 10);
            Shipment(c, m, 5, 10);
            // The ten-piece shipment is saved and then dated back one day, so the daily summary
            // has two days.
            Db.Scalar("UPDATE SALE_OUT SET CREATE_TIME=@T WHERE ID=@ID", new SqlParameter("@T", DateTime.Today.AddDays(-1)), new SqlParameter("@ID", Shipment(c, m, 10, 10)));
            var lines = new List<object[]>();
            var days = new List<object[]>();
            Ui.Run(() =>
            {
                var dgv = List(new frmSaleGrossProfit(), "CUSTOMER_ID=@V", c);
                lines.AddRange(dgv.Rows.Cast<DataGridViewRow>().Select(r => new[] { r.Cells["dgvSaleAmount"].Value, r.Cells["dgvCost"].Value, r.Cells["dgvGrossProfit"].Value }));
                dgv = List(new frmSaleGrossProfitToday(), "CUSTOMER_ID=@V", c);
                days.AddRange(dgv.Rows.Cast<DataGridViewRow>().Select(r => new[] { Convert.ToDateTime(r.Cells["dgvCREATE_TIME"].Value), r.Cells["dgvBASE_QTY"].Value, r.Cells["dgvCost"].Value, r.Cells["dgvGrossProfit"].Value }));
            });
            Assert.Equal(3, lines.Count);
            // Five pieces, 39.25 kg: 392.5 / 1.13 = 347.35 without tax, cost 39.25 × 5 = 196.25,
            // profit 151.1.
            Assert.Equal(new object[] { 347.35, 196.25, 151.1 }, lines[0]);
            // Ten pieces, 78.5 kg: 785 / 1.13 = 694.69, cost 392.5, profit 302.19.
            Assert.Equal(new object[] { 694.69, 392.5, 302.19 }, lines[2]);
            // Today's two five-piece shipments add up to 78.5 kg and cost 392.5, with profit 151.1
            // + 151.1 = 302.2. That is a cent above yesterday's single line, where 694.69 − 392.5
            // = 302.19.
            Assert.Equal(new object[] { DateTime.Today, 78.5, 392.5, 302.2 }, days[0]);
            Assert.Equal(new object[] { DateTime.Today.AddDays(-1), 78.5, 392.5, 302.19 }, days[1]);
        }
    }
}
