/*
 * Drives the sales forms through their buttons and menu items, then checks the database directly:
 * orders, shipments and returns, samples, discounts and reconciliations. Test data comes from the
 * BLL helpers. Customer gives a customer at tax 13, Material a plate material with a verified
 * price for that customer, and Shipment a saved and optionally locked shipment or return. Forms
 * run inside Ui.Run, with dialogs answered by Ui.OnDialog handlers set up before the click that
 * opens them and shown messages checked through Ui.Messages. Every piece in these tests is
 * 10x100x1000 at density 7.85, 7.85 kg, so 5 pieces weigh 39.25 kg and 4 weigh 31.4 kg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.Model;
using SM2.Win.Base;
using SM2.Win.Sale;
using Xunit;

namespace SM2.Tests
{
    public class SaleFormTests
    {
        public SaleFormTests()
        {
            // xUnit makes a new instance of the class per test, so every test logs in as admin
            // first.
            Db.LoginAdmin();
        }

        #region data and helpers
        static string Customer()
        {
            string id = Db.NewCode("C");
            // CHECK_START_DATE 1 and TAX 13 are the defaults the auto-create and discount tests
            // rely on; the currency follows the system's base currency.
            new SM2.BLL.BASE_CUSTOMERS().Save(new BASE_CUSTOMERS { ID = id, SNAME = id, FNAME = "客户" + id, CURRENCY = SM2.BLL.Login.SysConfig["BaseCurrency"].VALUE, PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true });
            return id;
        }

        /// <summary>A plate material (density 7.85) with a customer price at tax 13.</summary>
        static string Material(string customer, double price)
        {
            string id = Db.NewCode("M");
            new SM2.BLL.BASE_MATERIALS().Save(new SM2.Model.BASE_MATERIALS { ID = id, NAME = "钢板" + id, UNIT = "KG", COMMON_UNIT = "PCS", DENSITY = 7.85, CREATE_TIME = DateTime.Now }, new List<BASE_MATERIALS_UNIT>());
            // The price is verified and effective from yesterday so that forms opened today find
            // it for this customer; it is a price per kg, as the amounts below show (39.25 kg x 10
            // = 392.5).
            new SM2.BLL.BASE_CUSTOMERS_PRICE().Save(new SM2.Model.BASE_CUSTOMERS_PRICE { ID = Guid.NewGuid(), CUSTOMERS_ID = customer, MATERIALS_ID = id, TAX_RATE = 13, PRICE = price, IS_VERIFY = true, EFFECTIVE_DATE = DateTime.Today.AddDays(-1), CREATE_TIME = DateTime.Now });
            return id;
        }

        /// <summary>A shipment line of qty pieces 10x100x1000 (39.25 kg for 5) at the given price, saved through the BLL.</summary>
        static Guid Shipment(string customer, string material, double qty, double price, bool locked, string type = "-")
        {
            var mod = new SM2.Model.SALE_OUT { ID = Guid.NewGuid(), IsNew = true, TYPE = type, IS_LOCK = "N", CUSTOMER_ID = customer, CUSTOMER_NAME = "客户" + customer, CURRENCY_ID = SM2.BLL.Login.SysConfig["BaseCurrency"].VALUE, TAX_RATE = 13, RATE = 1, PAYMENT_PERIOD = "30" };
            // 5 pieces give 39.25 kg, 4 give 31.4 kg.
            double baseQty = SM2.BLL.BASE_MATERIALS.GetBaseQty(10, 100, 1000, qty, 7.85);
            // WEIGHED copies the computed weight, and the amount is rounded to cents in both bill
            // and base currency, which match since RATE is 1.
            var line = new SALE_OUT_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = material, MATERIAL_NAME = material, THICKNESS = 10, WIDTH = 100, LENGTH = 1000, QTY = qty, DENSITY = 7.85, BASE_QTY = baseQty, WEIGHED = baseQty, PRICE = price, AMOUNT = Math.Round(baseQty * price, 2), BASE_CURRENCY_AMOUNT = Math.Round(baseQty * price, 2) };
            var bll = new SM2.BLL.SALE_OUT();
            bll.Save(mod, null, new List<SALE_OUT_LINE> { line });
            // The shipment is read back before locking; the reconciliation tests need it locked.
            if (locked) bll.Lock(bll.GetModelById(mod.ID));
            return mod.ID;
        }

        static void PickCustomer(string id)
        {
            // Answers the customer dialog with the one customer of that ID and closes it.
            Ui.OnDialog<frmBaseCustomersView>(f => { f.ReturnValue(new SM2.BLL.BASE_CUSTOMERS().GetList("ID=@ID", new SqlParameter("@ID", id))); f.Close(); });
        }

        static void PickMaterials(params string[] ids)
        {
            Ui.OnDialog<frmMaterialsList>(f =>
            {
                // Each ID's first lookup row is returned in the order given, which is the order
                // the lines take; the print test checks m1 before m2.
                f.ReturnValue(ids.Select(id => new SM2.BLL.BASE_MATERIALS().GetList("ID=@ID", new SqlParameter("@ID", id))[0]).ToList());
                f.Close();
            });
        }

        static void Click(Control f, string button)
        {
            Ui.Find<Button>(f, button).PerformClick();
        }

        static void Menu(Form f, string item)
        {
            Ui.Get<ToolStripMenuItem>(f, item).PerformClick();
        }

        /// <summary>Types the piece size and quantity into a line, as the user does.</summary>
        static void TypeLine(DataGridView g, int row, double qty)
        {
            // Only size and quantity are typed; weight and amount are left for the form to work
            // out, which the order and return tests check.
            g.Rows[row].Cells["dgvTHICKNESS"].Value = 10.0;
            g.Rows[row].Cells["dgvWIDTH"].Value = 100.0;
            g.Rows[row].Cells["dgvLENGTH"].Value = 1000.0;
            g.Rows[row].Cells["dgvQTY"].Value = qty;
        }

        static void SelectRows(Form list, Func<DataGridViewRow, bool> which)
        {
            var g = Ui.Find<DataGridView>(list, "dgv1");
            var rows = g.Rows.Cast<DataGridViewRow>().Where(which).ToList();
            // The current cell goes to the first visible cell of the first match, since
            // DataGridView refuses an invisible current cell; rows[0] throws when nothing matches,
            // so a missing row fails the test here.
            g.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            rows.ForEach(r => r.Selected = true);
        }

        static object Scalar(string sql, object id)
        {
            // Every query through this helper takes its one parameter as @ID, whether a Guid or a
            // customer code.
            return Db.Scalar(sql, new SqlParameter("@ID", id));
        }

        #endregion

        [Fact]
        public void OrderSavesPricedLinesLocksRefusesDeleteAndPrints()
        {
            // Two materials priced 10 and 20 for this customer.
            string c = Customer(), m1 = Material(c, 10), m2 = Material(c, 20);
            List<DataTable> printed = new List<DataTable>();
            Guid id = Guid.Empty;
            Ui.Run(() =>
            {
                var f = new frmSaleOrder();
                f.Show();
                // The handler is set before btnCustom so the customer dialog is answered as soon
                // as it opens; PickMaterials and btnMATERIAL keep the same order.
                PickCustomer(c);
                Click(f, "btnCustom");
                PickMaterials(m1, m2);
                Click(f, "btnMATERIAL");
                var g = Ui.Find<DataGridView>(f, "dgv1");
                // Five pieces on each line: 39.25 kg each, so amounts of 392.5 and 785.
                TypeLine(g, 0, 5);
                TypeLine(g, 1, 5);
                Click(f, "btnSave");
                id = ((SM2.Model.SALE_ORDER)Ui.Get<BindingSource>(f, "binmod").Current).ID;
                Click(f, "btnLock");
                Assert.False(Ui.Find<Button>(f, "btnDelete").Enabled);
                // The disabled button cannot be clicked, so its handler is called directly to
                // check that the form also refuses in code.
                Ui.Call(f, "btnDelete_Click", null, EventArgs.Empty);
                Ui.OnDialog<Form>(r =>
                {
                    // The print preview is read through its grids named ds.Table and ds.Table1:
                    // the first holds the header row, the second the lines.
                    printed.AddRange(r.Controls.Find("ds.Table", true).Concat(r.Controls.Find("ds.Table1", true)).OfType<DataGridView>().Select(x => (DataTable)x.DataSource));
                    r.Close();
                });
                Click(f, "btnOut");
            });
            Assert.Contains("不可删除审核单据", Ui.Messages);
            Assert.Equal("Y", Scalar("SELECT IS_LOCK FROM SALE_ORDER WHERE ID=@ID", id));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SALE_ORDER_LINE WHERE ID=@ID AND BASE_QTY=39.25", id)));
            // 39.25 x 10 + 39.25 x 20 = 1177.5, the prices coming from the customer prices made
            // above.
            Assert.Equal(39.25 * 10 + 39.25 * 20, Convert.ToDouble(Scalar("SELECT SUM(AMOUNT) FROM SALE_ORDER_LINE WHERE ID=@ID", id)));
            Assert.Equal(2, printed.Count);
            Assert.Equal(id, printed[0].Rows[0]["ID"]);
            Assert.Equal(new[] { m1, m2 }, printed[1].Rows.Cast<DataRow>().Select(r => (string)r["MATERIAL_ID"]));
        }

        [Fact]
        public void PartShipmentAndItsReturnSetTheOrderDeliveredAndOwedQuantities()
        {
            string c = Customer(), m = Material(c, 10);
            // The order is saved unlocked and its line has no BASE_QTY; the shipment's 31.4 kg
            // checked below comes from the form.
            var order = new SM2.Model.SALE_ORDER { ID = Guid.NewGuid(), IsNew = true, IS_LOCK = "N", CUSTOMER_ID = c, CUSTOMER_NAME = "客户" + c, CURRENCY_ID = SM2.BLL.Login.SysConfig["BaseCurrency"].VALUE, TAX_RATE = 13 };
            var ol = new SALE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = order.ID, MATERIAL_ID = m, MATERIAL_NAME = m, THICKNESS = 10, WIDTH = 100, LENGTH = 1000, QTY = 10, DENSITY = 7.85, PRICE = 10, IS_READY = "N" };
            new SM2.BLL.SALE_ORDER().Save(order, null, new List<SALE_ORDER_LINE> { ol });
            SM2.Model.SALE_OUT so; List<SALE_OUT_LINE> sl;
            // OrderToOut hands back a shipment and its lines for the order; the form opens on
            // so.ID through IDS.
            new SM2.BLL.SALE_ORDER().OrderToOut(new SM2.BLL.SALE_ORDER().GetListByIds2(new List<Guid> { order.ID }), out so, out sl);
            double qty = 0;
            Ui.Run(() =>
            {
                var f = new frmSaleOut();
                f.IDS.Add(so.ID);
                f.Show();
                // Ships 4 of the 10 ordered pieces.
                Ui.Find<DataGridView>(f, "dgv1").Rows[0].Cells["dgvQTY"].Value = 4.0;
                Click(f, "btnSave");
            });
            // Saving puts 4 in DELIVERY_QTY and leaves 6 owed on the order line, and the shipped
            // weight is 4 x 7.85 = 31.4 kg.
            Assert.Equal(4.0, Convert.ToDouble(Scalar("SELECT DELIVERY_QTY FROM SALE_ORDER_LINE WHERE ROWID=@ID", ol.ROWID)));
            Assert.Equal(6.0, Convert.ToDouble(Scalar("SELECT OWE_QTY FROM SALE_ORDER_LINE WHERE ROWID=@ID", ol.ROWID)));
            Assert.Equal(31.4, Convert.ToDouble(Scalar("SELECT BASE_QTY FROM SALE_OUT_LINE WHERE ID=@ID", so.ID)));

            // 本条退货 in the shipment list saves a reversing bill of the four and opens it
            Ui.Run(() =>
            {
                var l = new frmSaleOutListView { InputWhereStr = "ID=@OID" };
                l.InputWhereParameter.Add(new SqlParameter("@OID", so.ID));
                l.Show();
                SelectRows(l, r => true);
                // The opened return is read, then closed through BeginInvoke so the close runs
                // later from the message loop rather than while the form is being shown.
                Ui.OnDialog<frmSaleOut>(f => { qty = Convert.ToDouble(Ui.Find<DataGridView>(f, "dgv1").Rows[0].Cells["dgvQTY"].Value); f.BeginInvoke(new Action(f.Close)); });
                Menu(l, "本条退货ToolStripMenuItem");
            });
            // The return carries -4, and the order line's delivered and owed quantities go back to
            // 0 and 10.
            Assert.Equal(-4.0, qty);
            Assert.Equal(0.0, Convert.ToDouble(Scalar("SELECT DELIVERY_QTY FROM SALE_ORDER_LINE WHERE ROWID=@ID", ol.ROWID)));
            Assert.Equal(10.0, Convert.ToDouble(Scalar("SELECT OWE_QTY FROM SALE_ORDER_LINE WHERE ROWID=@ID", ol.ROWID)));
        }

        [Fact]
        public void ReturnBillTakesTypePlusAndItsTitleAndOnLockBringsStockBackIn()
        {
            string c = Customer(), m = Material(c, 10);
            Guid id = Guid.Empty;
            Ui.Run(() =>
            {
                // InputType "+" is set before Show, and the title already reads 退货单 at that point.
                var f = new frmSaleOut { InputType = "+" };
                Assert.Equal("退货单", f.Text);
                f.Show();
                PickCustomer(c);
                Click(f, "btnCustom");
                PickMaterials(m);
                Click(f, "btnMATERIAL");
                TypeLine(Ui.Find<DataGridView>(f, "dgv1"), 0, 5);
                Click(f, "btnSave");
                id = ((SM2.Model.SALE_OUT)Ui.Get<BindingSource>(f, "binmod").Current).ID;
                Click(f, "btnLock");
            });
            Assert.Equal("+", Scalar("SELECT TYPE FROM SALE_OUT WHERE ID=@ID", id));
            // 5 pieces x 7.85 kg x 10 = 392.5.
            Assert.Equal(392.5, Convert.ToDouble(Scalar("SELECT AMOUNT FROM SALE_OUT_LINE WHERE ID=@ID", id)));
            // Locking the return brings 5 pieces into stock; BALANCE counts pieces, not kg.
            Assert.Equal(5.0, Convert.ToDouble(Db.Scalar("SELECT BALANCE FROM STOCK_INVENTORY WHERE MATERIAL_ID=@M", new System.Data.SqlClient.SqlParameter("@M", m))));
        }

        [Fact]
        public void SampleIsSavedVerifiedListedAndThenNotDeletable()
        {
            string c = Customer();
            Guid id = Guid.Empty;
            Ui.Run(() =>
            {
                var f = new frmSaleSample();
                f.Show();
                PickCustomer(c);
                Click(f, "btnCustom");
                // The sample is filled in through the bound model object rather than through its
                // controls.
                var s = (SM2.Model.SALE_SAMPLE)Ui.Get<BindingSource>(f, "binmod").Current;
                s.PRODUCT_NAME = "法兰";
                s.PM_QTY = 3;
                Click(f, "btnSave");
                id = s.ID;
                Click(f, "btnVerify");
                // Once verified, the sample can no longer be saved from the form.
                Assert.False(Ui.Find<Button>(f, "btnSave").Enabled);

                var l = new frmSaleSampleView();
                l.Show();
                // Selects the new sample by ID in the list, whose row shows the product name.
                SelectRows(l, r => (Guid)r.Cells["dgvID"].Value == id);
                Assert.Equal("法兰", Ui.Find<DataGridView>(l, "dgv1").SelectedRows[0].Cells["dgvPRODUCT_NAME"].Value);
                Menu(l, "deleteToolStripMenuItem");
            });
            // SN is filled in on save, the sample stays verified, and the delete is refused with a
            // message.
            Assert.NotNull(Scalar("SELECT SN FROM SALE_SAMPLE WHERE ID=@ID", id));
            Assert.True(Convert.ToBoolean(Scalar("SELECT IS_VERIFY FROM SALE_SAMPLE WHERE ID=@ID", id)));
            Assert.Contains("已审核的样品不可删除", Ui.Messages);
        }

        [Fact]
        public void DiscountIsSavedListedLockedAndThenNotDeletable()
        {
            string c = Customer();
            Ui.Run(() =>
            {
                var f = new frmSaleDiscount();
                f.Show();
                PickCustomer(c);
                Click(f, "btnCustom");
                // Only amount and reason are set; the tax rate is never typed, and the test
                // expects 13, the picked customer's tax.
                var d = (SaleDiscount)Ui.Get<BindingSource>(f, "binmod").Current;
                d.Amount = 50;
                d.DiscountReason = "年终折让";
                Click(f, "btnSave");

                var l = new frmSaleDiscountList();
                l.Show();
                SelectRows(l, r => (string)r.Cells["dgvCustomerID"].Value == c);
                Menu(l, "lockToolStripMenuItem");
                // The row is selected again before deleting, so the delete does not rely on
                // whatever selection the lock left.
                SelectRows(l, r => (string)r.Cells["dgvCustomerID"].Value == c);
                Menu(l, "deleteToolStripMenuItem");
            });
            Assert.Equal(50.0, Convert.ToDouble(Scalar("SELECT Amount FROM SaleDiscount WHERE CustomerID=@ID", c)));
            Assert.Equal(13.0, Convert.ToDouble(Scalar("SELECT TaxRate FROM SaleDiscount WHERE CustomerID=@ID", c)));
            Assert.Equal("Y", Scalar("SELECT IsLock FROM SaleDiscount WHERE CustomerID=@ID", c));
            // The lock sets IsLock to Y, and the locked discount can no longer be deleted.
            Assert.Contains("不可删除已锁单或已对帐的折扣", Ui.Messages);
        }

        [Fact]
        public void ReconciliationFromLockedShipmentAndDiscountIsLockedListedAndPostponed()
        {
            string c = Customer(), m = Material(c, 10);
            // A locked 5-piece shipment worth 392.5 and a locked discount of 20.
            Guid outId = Shipment(c, m, 5, 10, true);
            var disc = new SaleDiscount { GROWID = Guid.NewGuid(), CustomerID = c, CustomerName = "客户" + c, TaxRate = 13, Amount = 20, CreateTime = DateTime.Now, Created = "t", IsLock = "N" };
            new SM2.BLL.SaleDiscount().Save(disc);
            new SM2.BLL.SaleDiscount().Lock(disc);
            Guid id = Guid.Empty;
            DateTime first = DateTime.MinValue;
            Ui.Run(() =>
            {
                var f = new frmSaleCheck();
                f.Show();
                PickCustomer(c);
                Click(f, "btnCustom");
                Ui.OnDialog<frmSaleOutListView>(l =>
                {
                    // Chooses every shipment listed in the dialog that btnOSn opens.
                    SelectRows(l, r => true);
                    Menu(l, "selectToolStripMenuItem");
                });
                Click(f, "btnOSn");
                Click(f, "btnSave");
                var chk = (SM2.Model.SaleCheck)Ui.Get<BindingSource>(f, "binmod").Current;
                id = chk.ID;
                // The payment date from the save is kept as the base for both postponements.
                first = chk.PaymentDate;
                Click(f, "btnVerify");

                var list = new frmSaleCheckList();
                list.Show();
                SelectRows(list, r => (Guid)r.Cells["ID"].Value == id);
                Ui.OnDialog<frmSaleCheckExtension>(x =>
                {
                    // Postpones by 15 days through the list's 延期 menu item.
                    Ui.Find<DateTimePicker>(x, "txtNewPaymentDate").Value = first.AddDays(15);
                    Click(x, "btnOK");
                });
                Menu(list, "y延期ToolStripMenuItem");
            });
            // One line for the shipment and one for the discount, which was not picked in the
            // dialog yet joins the check; both get their reconciled flags set.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SaleCheckLine WHERE ID=@ID", id)));
            Assert.True(Convert.ToBoolean(Scalar("SELECT IS_REC FROM SALE_OUT_LINE WHERE ID=@ID", outId)));
            Assert.True(Convert.ToBoolean(Scalar("SELECT IsRec FROM SaleDiscount WHERE GROWID=@ID", disc.GROWID)));
            Assert.Equal("Y", Scalar("SELECT IsLock FROM SaleCheck WHERE ID=@ID", id));
            // The new date replaces PaymentDate while OriginalPaymentDate keeps the first one.
            Assert.Equal(first.AddDays(15), Convert.ToDateTime(Scalar("SELECT PaymentDate FROM SaleCheck WHERE ID=@ID", id)));
            Assert.Equal(first, Convert.ToDateTime(Scalar("SELECT OriginalPaymentDate FROM SaleCheck WHERE ID=@ID", id)));

            // a second postponement keeps the first original date
            Ui.Run(() =>
            {
                // The extension dialog is opened directly on the reloaded check for a second
                // postponement, to 30 days after the first date.
                var x = new frmSaleCheckExtension { InpuSaleCheck = new SM2.BLL.SaleCheck().GetModel(id) };
                x.Show();
                Ui.Find<DateTimePicker>(x, "txtNewPaymentDate").Value = first.AddDays(30);
                Click(x, "btnOK");
            });
            Assert.Equal(first, Convert.ToDateTime(Scalar("SELECT OriginalPaymentDate FROM SaleCheck WHERE ID=@ID", id)));
        }

        [Fact]
        public void DeletedReconciliationFreesItsShipmentAndDiscount()
        {
            string c = Customer(), m = Material(c, 10);
            Guid outId = Shipment(c, m, 5, 10, true);
            var disc = new SaleDiscount { GROWID = Guid.NewGuid(), CustomerID = c, CustomerName = "客户" + c, TaxRate = 13, Amount = 20, CreateTime = DateTime.Now, Created = "t", IsLock = "N" };
            new SM2.BLL.SaleDiscount().Save(disc);
            new SM2.BLL.SaleDiscount().Lock(disc);
            Ui.Run(() =>
            {
                var f = new frmSaleCheck();
                f.Show();
                PickCustomer(c);
                Click(f, "btnCustom");
                Ui.OnDialog<frmSaleOutListView>(l => { SelectRows(l, r => true); Menu(l, "selectToolStripMenuItem"); });
                Click(f, "btnOSn");
                Click(f, "btnSave");
                // Saving already flags the discount as reconciled; checked inside Ui.Run, before
                // the delete.
                Assert.True(Convert.ToBoolean(Scalar("SELECT IsRec FROM SaleDiscount WHERE GROWID=@ID", disc.GROWID)));
                Click(f, "btnDelete");
            });
            // Deleting removes the check and clears the reconciled flags of both the shipment line
            // and the discount.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SaleCheck WHERE CustomerID=@ID", c)));
            Assert.False(Convert.ToBoolean(Scalar("SELECT IS_REC FROM SALE_OUT_LINE WHERE ID=@ID", outId)));
            Assert.False(Convert.ToBoolean(Scalar("SELECT IsRec FROM SaleDiscount WHERE GROWID=@ID", disc.GROWID)));
        }

        [Fact]
        public void AutoCreateMakesAReconciliationForTheCheckedCustomer()
        {
            string c = Customer(), m = Material(c, 10);
            Guid outId = Shipment(c, m, 5, 10, true);
            // only shipments before the customer's check start day are taken: the 31st, or the last day of a shorter month
            Db.Scalar("UPDATE BASE_CUSTOMERS SET CHECK_START_DATE=31 WHERE ID=@ID", new SqlParameter("@ID", c));
            // Example: if today is the 15th and the previous month has 30 days, AddDays(1 - 15)
            // gives the 1st of this month and -3 lands on the 28th of the previous month, before
            // its last day 30.
            Db.Scalar("UPDATE SALE_OUT SET CREATE_TIME=@T WHERE ID=@ID", new SqlParameter("@T", DateTime.Today.AddDays(1 - DateTime.Today.Day).AddDays(-3)), new SqlParameter("@ID", outId));
            Ui.Run(() =>
            {
                var f = new frmAoutoCreateSaleCheck();
                f.Show();
                // Ticks only this customer's row; Single fails if the customer is listed twice or
                // not at all.
                Ui.Find<DataGridView>(f, "dgv1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvID"].Value == c).Cells["dgvCheck"].Value = true;
                Click(f, "btnCreate");
            });
            // 5 pieces x 7.85 kg x 10 = 392.5, and the shipment line is now flagged as reconciled.
            Assert.Equal(392.5, Convert.ToDouble(Scalar("SELECT TotleTaxAmount FROM SaleCheck WHERE CustomerID=@ID", c)), 6);
            Assert.True(Convert.ToBoolean(Scalar("SELECT IS_REC FROM SALE_OUT_LINE WHERE ID=@ID", outId)));
        }

        [Fact]
        public void ShipmentSummaryNetsReturnsWithinTheDateRange()
        {
            string c = Customer(), m = Material(c, 10);
            Shipment(c, m, 5, 10, true);
            // A 1-piece return ("+") nets against the 5 shipped.
            Shipment(c, m, 1, 10, true, "+");
            Guid old = Shipment(c, m, 7, 10, true);
            // The 7-piece shipment is moved 40 days back, outside the 7-day range queried below.
            Db.Scalar("UPDATE SALE_OUT SET CREATE_TIME=@T WHERE ID=@ID", new SqlParameter("@T", DateTime.Today.AddDays(-40)), new SqlParameter("@ID", old));
            DataRow row = null;
            Ui.Run(() =>
            {
                var f = new frmSaleOutReport1();
                f.Show();
                Ui.Find<DateTimePicker>(f, "txtStart").Value = DateTime.Today.AddDays(-7);
                Ui.Find<DateTimePicker>(f, "txtEnd").Value = DateTime.Today;
                Click(f, "btnQuery");
                row = ((DataTable)Ui.Get<BindingSource>(f, "bin1").DataSource).Rows.Cast<DataRow>().Single(r => (string)r["CUSTOMER_ID"] == c);
            });
            // 5 - 1 = 4 pieces, 4 x 7.85 = 31.4 kg, 31.4 x 10 = 314.
            Assert.Equal(4.0, Convert.ToDouble(row["QTY"]));
            Assert.Equal(31.4, Convert.ToDouble(row["BASE_QTY"]), 6);
            Assert.Equal(314.0, Convert.ToDouble(row["AMOUNT"]), 6);
        }

        [Fact]
        public void ReconcileFlagIsSetAndClearedThroughRecMark()
        {
            string c = Customer(), m = Material(c, 10);
            Guid outId = Shipment(c, m, 5, 10, true);
            var texts = new List<string>();
            Ui.Run(() =>
            {
                var l = new frmSaleOutListView { InputWhereStr = "ID=@OID" };
                l.InputWhereParameter.Add(new SqlParameter("@OID", outId));
                l.Show();
                // One handler answers both confirmation dialogs, recording each message before
                // clicking OK.
                Ui.OnDialog<frmRecMark>(x => { texts.Add(Ui.Find<Label>(x, "labMsg").Text); Click(x, "btnOK"); });
                SelectRows(l, r => true);
                Menu(l, "r增加对帐标识ToolStripMenuItem");
                // Checked between the two menu clicks, while the list is still open.
                Assert.True(Convert.ToBoolean(Scalar("SELECT IS_REC FROM SALE_OUT_LINE WHERE ID=@ID", outId)));
                SelectRows(l, r => true);
                Menu(l, "d删除对帐标识ToolStripMenuItem");
            });
            // Each dialog states the count of selected rows, here one.
            Assert.Equal(new[] { "1 条记录 将增加对帐标识", "1 条记录 将删除对帐标识" }, texts);
            Assert.False(Convert.ToBoolean(Scalar("SELECT IS_REC FROM SALE_OUT_LINE WHERE ID=@ID", outId)));
        }

        [Fact]
        public void HarmlessMistakesShowAMessageAndSaveNothing()
        {
            string c = Customer();
            Ui.Run(() =>
            {
                var o = new frmSaleOrder();
                o.Show();
                PickCustomer(c);
                Click(o, "btnCustom");
                // Saving an order with a customer but no lines gives 无明细记录; locking the unsaved
                // order then asks to save first.
                Click(o, "btnSave");
                Click(o, "btnLock");
                var s = new frmSaleSample();
                s.Show();
                // The sample and the discount are saved with no customer and each give the same 客户
                // 不能为空! message.
                Click(s, "btnSave");
                var d = new frmSaleDiscount();
                d.Show();
                Click(d, "btnSave");
            });
            // Exactly these four messages in this order, and no order or discount row is written
            // for the customer.
            Assert.Equal(new[] { "无明细记录", "请先保存单据", "客户 不能为空!", "客户 不能为空!" }, Ui.Messages);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SALE_ORDER WHERE CUSTOMER_ID=@ID", c)));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SaleDiscount WHERE CustomerID=@ID", c)));
        }
    }
}
