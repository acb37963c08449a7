/*
 * Opens saved reconciliations and payments in their editors from the main menu lists and checks
 * what the editors load and store. SaleStatement and PurchaseStatement save one-line statements
 * through the BLL. Edit makes a statement current in its list, runs a job in the editor that
 * modify opens, and disposes that editor. Lines counts detail rows afterwards. Other tests take
 * every listed menu form through new and close, and check that a line removed on one statement
 * survives saving another.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.Win.Purchase;
using SM2.Win.Sale;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    public class ReconciliationTests
    {
        public ReconciliationTests() { Db.LoginAdmin(); }

        static string Customer()
        {
            string id = Db.NewCode("C");
            // The customer uses the base currency from the login's SysConfig, the same currency
            // SaleStatement uses by default.
            new SM2.BLL.BASE_CUSTOMERS().Save(new M.BASE_CUSTOMERS { ID = id, SNAME = id, FNAME = "客户" + id, CURRENCY = SM2.BLL.Login.SysConfig["BaseCurrency"].VALUE, PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true });
            return id;
        }

        /// <summary>A saved sales statement of one line of 113.00 at tax 13.</summary>
        static Guid SaleStatement(string customer, string currency = null, double rate = 1)
        {
            // With no currency given, the base currency is used at the rate passed in, which
            // defaults to 1.
            var mod = new M.SaleCheck { ID = Guid.NewGuid(), IsNew = true, IsLock = "N", CustomerID = customer, CustomerName = "客户" + customer, CurrencyID = currency ?? SM2.BLL.Login.SysConfig["BaseCurrency"].VALUE, PaymentPeriod = "30", TaxRate = 13, ExchangeRate = rate, PaymentDate = DateTime.Today };
            var line = new M.SaleCheckLine { IsNew = true, ID = mod.ID, ROWID = Guid.NewGuid(), MaterialID = "M", MaterialName = "钢板", OutDate = DateTime.Today, Qty = 1, BaseQty = 1, Weighed = 1, Price = 113, Amount = 113 };
            new SM2.BLL.SaleCheck().Save(mod, null, new List<M.SaleCheckLine> { line });
            return mod.ID;
        }

        /// <summary>A saved purchase statement of one line of 113.00 at tax 13.</summary>
        static Guid PurchaseStatement(string vendor, string currency = "CNY", double rate = 1)
        {
            var mod = new M.PurchaseCheck { ID = Guid.NewGuid(), IsNew = true, IsLock = "N", VendorID = vendor, VendorName = "供应商" + vendor, CurrencyID = currency, PaymentPeriod = "30", TaxRate = 13, ExchangeRate = rate, PaymentDate = DateTime.Today };
            var line = new M.PurchaseCheckLine { IsNew = true, ID = mod.ID, ROWID = Guid.NewGuid(), MaterialID = "M", MaterialName = "钢板", Qty = 1, BaseQty = 1, Weighed = 1, Price = 113, Amount = 113 };
            new SM2.BLL.PurchaseCheck().Save(mod, null, new List<M.PurchaseCheckLine> { line });
            return mod.ID;
        }

        /// <summary>A currency of its own with a rate for this month.</summary>
        static string Currency(double rate)
        {
            // A fresh code is registered as a CURRENCY dictionary entry and given a rate for the
            // current yyyyMM period.
            string id = Db.NewCode("X");
            new SM2.BLL.BASE_DICTIONARY().Add(new M.BASE_DICTIONARY { TYPE = "CURRENCY", ID = id, NAME = "外币" + id });
            new SM2.BLL.BASE_CURRENCY_RATE().Add(new List<M.BASE_CURRENCY_RATE> { new M.BASE_CURRENCY_RATE { ID = Guid.NewGuid(), CURRENCY_ID = id, PERIOD = DateTime.Today.ToString("yyyyMM"), VALUE = rate } });
            return id;
        }

        static void SelectRow(Form list, Guid id)
        {
            var g = Ui.Find<DataGridView>(list, "dgv1");
            // The sale check list names its ID column ID and the other lists name it dgvID. The
            // matching row becomes current through its first visible cell, and First throws if no
            // row matches.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (Guid)r.Cells[list is frmSaleCheckList ? "ID" : "dgvID"].Value == id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>Opens the list from its menu and runs the job in the editor its 编辑 opens on the statement, then closes the editor.</summary>
        static void Edit<T>(string listMenu, Guid id, Action<T> job) where T : Form
        {
            Ui.Run(() =>
            {
                var list = Ui.Open(Ui.ShowMain(), listMenu);
                SelectRow(list, id);
                // The handler posts the job with BeginInvoke, so it runs from the message loop
                // after the handler returns; the editor is disposed once the job is done.
                Ui.OnDialog<T>(f => f.BeginInvoke(new Action(() => { job(f); f.Dispose(); })));
                // modify opens the editor on the current row, which is why SelectRow runs first.
                Ui.Get<ToolStripMenuItem>(list, "modifyToolStripMenuItem").PerformClick();
            });
        }

        static void Click(Form f, params string[] buttons)
        {
            foreach (var b in buttons) Ui.Find<Button>(f, b).PerformClick();
        }

        static int Lines(string table, Guid id)
        {
            // The table name goes into the query text and only the header ID is a parameter.
            return Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE ID=@ID", new SqlParameter("@ID", id)));
        }

        [Fact]
        public void StatementsAndPaymentsOpenWithTheExchangeRateTheyWereSavedWith()
        {
            // The currency's rate for this month is 6.5, but every document is saved at 7.
            string currency = Currency(6.5), vendor = Db.NewCode("V");
            Guid sale = SaleStatement(Customer(), currency, 7), purchase = PurchaseStatement(vendor, currency, 7);
            var payment = new M.CAPayment { ID = Guid.NewGuid(), IsNew = true, VendorID = vendor, VendorName = "供应商" + vendor, CurrencyID = currency, ExchangeRate = 7, ReceiptDate = DateTime.Today, PaymentMethod = "02", PaymentType = "01" };
            new SM2.BLL.CAPayment().Save(payment, null, new List<M.CAPaymentLine> { new M.CAPaymentLine { IsNew = true, ID = payment.ID, ROWID = Guid.NewGuid(), Amount = 10, AmountFor = 70 } });
            var rates = new List<double>();
            Edit<frmSaleCheck>("o销售对帐清单ToolStripMenuItem", sale, f => rates.Add(((M.SaleCheck)Ui.Get<BindingSource>(f, "binmod").Current).ExchangeRate));
            Edit<frmPurchaseCheck>("采购对帐清单ToolStripMenuItem", purchase, f => rates.Add(((M.PurchaseCheck)Ui.Get<BindingSource>(f, "binmod").Current).ExchangeRate));
            Edit<SM2.Win.CA.frmCAPayment>("付款记录ToolStripMenuItem", payment.ID, f => rates.Add(((M.CAPayment)Ui.Get<BindingSource>(f, "binmod").Current).ExchangeRate));
            // Each editor is expected to show the saved 7, not the month's 6.5.
            Assert.Equal(new[] { 7.0, 7.0, 7.0 }, rates);
        }

        [Fact]
        public void SaleStatementEditorStoresTheTypedDiscountAndCloses()
        {
            Guid id = SaleStatement(Customer());
            bool open = true;
            Edit<frmSaleCheck>("o销售对帐清单ToolStripMenuItem", id, f =>
            {
                // The discount of 95 is set while the box has focus, and focus then moves to
                // btnSave, so the box leaves and validates as it would after typing.
                var rate = Ui.Find<NumericUpDown>(f, "numericUpDown1");
                rate.Select();
                rate.Value = 95;
                Ui.Find<Button>(f, "btnSave").Select();
                Click(f, "btnSave", "btnClosed");
                open = f.Visible;
            });
            Assert.False(open);
            // 113 at 95 percent is expected to be stored as 107.35.
            Assert.Equal(113 * 0.95, Convert.ToDouble(Db.Scalar("SELECT TotleTaxAmount FROM SaleCheck WHERE ID=@ID", new SqlParameter("@ID", id))), 6);
        }

        static TextBox FirstTextBox(Control c)
        {
            // Searches depth first: a visible text box among the direct children wins, otherwise
            // the first one found in a child's subtree. Returns null when there is none.
            return c.Controls.OfType<TextBox>().FirstOrDefault(t => t.Visible) ?? c.Controls.Cast<Control>().Select(FirstTextBox).FirstOrDefault(t => t != null);
        }

        /// <summary>Each form opened from its menu (新增 where it has it) closes through 关闭, as it is and with the focus in one of its text boxes.</summary>
        [Fact]
        public void FormsWithAnEmptyDropDownCloseThroughTheirCloseButtonAfterNew()
        {
            var open = new List<string>();
            // Every listed menu form is run twice, first without and then with focus in a text
            // box, each time in its own Ui.Run.
            foreach (var focus in new[] { false, true })
                foreach (var item in new[] { "采购对帐单ToolStripMenuItem", "n销售对帐ToolStripMenuItem", "其它领料ToolStripMenuItem", "r入库帐ToolStripMenuItem",
                    "s采购订单ToolStripMenuItem", "p盘点单ToolStripMenuItem", "c盘点单2ToolStripMenuItem", "a销售发票ToolStripMenuItem", "收款单ToolStripMenuItem", "采购发票ToolStripMenuItem", "付款单ToolStripMenuItem", "u用户ToolStripMenuItem" })
                    Ui.Run(() =>
                    {
                        var main = Ui.ShowMain();
                        Ui.Get<ToolStripMenuItem>(main, item).PerformClick();
                        // Single expects the menu item to open exactly one form besides main.
                        var f = Application.OpenForms.Cast<Form>().Single(o => o != main);
                        Ui.Pump(f);
                        var add = f.Controls.Find("btnAdd", true).OfType<Button>().FirstOrDefault();
                        // btnAdd is pressed only on forms that have one.
                        if (add != null) add.PerformClick();
                        if (focus) FirstTextBox(f).Focus();
                        Ui.Pump(f);
                        Ui.Find<Button>(f, "btnClosed").PerformClick();
                        Ui.Pump(main);
                        // A form counts as still open if it is not disposed or a tab on main still
                        // bears its title. Its title, marked (focus) on the second pass, is
                        // collected and the form disposed so the next run starts clean.
                        if (!f.IsDisposed || Ui.Get<TabControl>(main, "tabConMain").TabPages.Cast<TabPage>().Any(t => t.Text == f.Text)) { open.Add(f.Text + (focus ? " (focus)" : "")); f.Dispose(); }
                    });
            // An empty list means every form closed; otherwise the collected titles show which
            // forms did not.
            Assert.Empty(open);
        }

        [Fact]
        public void ALineRemovedOnOnePurchaseStatementIsNotDeletedWhenTheNextIsSaved()
        {
            string vendor = Db.NewCode("V");
            // Two statements of the same vendor, each with one line.
            Guid first = PurchaseStatement(vendor), second = PurchaseStatement(vendor);
            Edit<frmPurchaseCheck>("采购对帐清单ToolStripMenuItem", first, f =>
            {
                // The line is removed on first. btnOnA or btnNext is then pressed, depending on
                // whether second lies after the current index in IDS, until second is current, and
                // only second is saved.
                Click(f, "btnLineDelete");
                while (f.IDS[f.cuIdIndex] != second) Click(f, f.IDS.IndexOf(second) > f.cuIdIndex ? "btnOnA" : "btnNext");
                Click(f, "btnSave");
            });
            // first is expected to keep its single line.
            Assert.Equal(1, Lines("PurchaseCheckLine", first));
        }

        [Fact]
        public void ALineRemovedOnOneSaleStatementIsNotDeletedWhenANewOneIsSaved()
        {
            string customer = Customer();
            Guid first = SaleStatement(customer);
            Edit<frmSaleCheck>("o销售对帐清单ToolStripMenuItem", first, f =>
            {
                // After the line is removed, btnAdd starts a new statement.
                Click(f, "btnLineDelete", "btnAdd");
                // Registered before btnCustom, which opens the customer picker.
                Ui.OnDialog<SM2.Win.Base.frmBaseCustomersView>(v => { v.ReturnValue(new SM2.BLL.BASE_CUSTOMERS().GetList("ID=@ID", new SqlParameter("@ID", customer))); v.Close(); });
                Click(f, "btnCustom", "btnLineAdd", "btnSave");
            });
            // The first statement is expected to keep its line, and the customer to have two
            // statements.
            Assert.Equal(1, Lines("SaleCheckLine", first));
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SaleCheck WHERE CustomerID=@C", new SqlParameter("@C", customer))));
        }
    }
}
