/*
 * Checks what the purchase and sales list forms show when they are opened from the main menu.
 * Column rights hide columns whose right the admin lacks, an owed order row is coloured red, and a
 * sales reconciliation nets a return against a shipment. Orders and locked shipments are seeded
 * through the BLL, with CREATE_TIME or RIGHT_ID written directly in SQL where a test needs it.
 * Tests that change shared setup rows put them back in a finally block after Ui.Run.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SM2.Win.Sale;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    public class PurchaseSaleListTests
    {
        public PurchaseSaleListTests() { Db.LoginAdmin(); }

        /// <summary>An order of one line owing qty, created at the given time.</summary>
        static Guid Order(double qty, DateTime created)
        {
            // Each order gets a fresh vendor of its own.
            var vendor = Db.NewCode("V");
            new BLL.BASE_VENDOR().Save(new M.BASE_VENDOR { ID = vendor, SNAME = vendor, FNAME = "供应商" + vendor, CURRENCY = "CNY", PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true, CREATE_TIME = DateTime.Now });
            var mod = new M.PURCHASE_ORDER { ID = Guid.NewGuid(), IsNew = true, VENDOR_ID = vendor, VENDOR_NAME = "供应商", CURRENCY_ID = "CNY", TAX_RATE = 13, IS_LOCK = "N", PAYMENT_PERIOD = "30" };
            new BLL.PURCHASE_ORDER().Save(mod, null, new List<M.PURCHASE_ORDER_LINE> { new M.PURCHASE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = BllJobTests.NewMaterial(), MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 100, LENGTH = 1000, DENSITY = 7.85, QTY = qty, BASE_QTY = BLL.BASE_MATERIALS.GetBaseQty(10, 100, 1000, qty, 7.85), PRICE = 4, UNIT_ID = "PCS", BASE_UNIT_ID = "KG", DELIVERY = DateTime.Today } });
            // CREATE_TIME is overwritten after Save with a direct UPDATE, which lets the test fix
            // when the order counts as created.
            Db.Scalar("UPDATE PURCHASE_ORDER SET CREATE_TIME=@T WHERE ID=@ID", new SqlParameter("@T", created), new SqlParameter("@ID", mod.ID));
            return mod.ID;
        }

        /// <summary>A locked shipment ("-") or return ("+") of qty pieces 10x100x1000 (7.85 kg each) at 10 a kg.</summary>
        static void Shipment(string customer, string type, double qty)
        {
            var mod = new M.SALE_OUT { ID = Guid.NewGuid(), IsNew = true, TYPE = type, IS_LOCK = "N", CUSTOMER_ID = customer, CUSTOMER_NAME = "客户" + customer, CURRENCY_ID = BLL.Login.SysConfig["BaseCurrency"].VALUE, TAX_RATE = 13, RATE = 1, PAYMENT_PERIOD = "30" };
            // For 5 pieces this is expected to be 39.25 kg, so at price 10 the amount is 392.5,
            // rounded to 2 places.
            double baseQty = BLL.BASE_MATERIALS.GetBaseQty(10, 100, 1000, qty, 7.85);
            var bll = new BLL.SALE_OUT();
            bll.Save(mod, null, new List<M.SALE_OUT_LINE> { new M.SALE_OUT_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = BllJobTests.NewMaterial(), MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 100, LENGTH = 1000, QTY = qty, DENSITY = 7.85, BASE_QTY = baseQty, WEIGHED = baseQty, PRICE = 10, AMOUNT = Math.Round(baseQty * 10, 2), BASE_CURRENCY_AMOUNT = Math.Round(baseQty * 10, 2) } });
            // The shipment is read back by its ID, and the stored model is what gets locked.
            bll.Lock(bll.GetModelById(mod.ID));
        }

        static DataGridViewColumn Column(DataGridView dgv, string field)
        {
            // First throws when no column is bound to the field.
            return dgv.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field);
        }

        [Fact]
        public void OrderListOpensWithColumnRightsAndHidesTheColumnsOfRightsNotHeld()
        {
            // The new right code goes into SYS_RIGHT but is given to no user, so the admin lacks
            // it.
            string lacked = Db.NewCode("R");
            Db.Scalar("INSERT INTO SYS_RIGHT (ID, MODEL_NAME, NAME) VALUES (@ID, N'采购', N'列权限')", new SqlParameter("@ID", lacked));
            var bll = new BLL.SYS_TABLE_COLUMN();
            var rights = new Dictionary<string, string> { { "REMAKE", lacked }, { "LOCK_MSG", "PURC101" } };
            // Snapshots the current setting of both columns, or builds a default row where none
            // exists, so that finally can save them back.
            var old = rights.Keys.Select(c => bll.GetModed("PURCHASE_ORDER_LIST_VIEW", c, "CHS") ?? new M.SYS_TABLE_COLUMN { TABLE_ID = "PURCHASE_ORDER_LIST_VIEW", COLUMN_ID = c, DIALECT_ID = "CHS", NAME = c, IS_PRIMARY = false }).ToList();
            // REMAKE is bound to the lacking right and LOCK_MSG to PURC101; the LOCK_MSG column is
            // expected to stay visible for the admin.
            old.ForEach(c => bll.Save(new M.SYS_TABLE_COLUMN { TABLE_ID = c.TABLE_ID, COLUMN_ID = c.COLUMN_ID, DIALECT_ID = c.DIALECT_ID, NAME = c.NAME, IS_PRIMARY = false, SORT = c.SORT, RIGHT_ID = rights[c.COLUMN_ID] }));
            // Both flags start opposite to the expected results, so the asserts fail if the body
            // never reads the columns.
            bool remake = true, lockMsg = false;
            try
            {
                Ui.Run(() =>
                {
                    var main = Ui.ShowMain();
                    // Ui.Open presses the menu item on the main form and returns the list form it
                    // opens.
                    var dgv = Ui.Get<DataGridView>(Ui.Open(main, "l采购订单列表ToolStripMenuItem"), "dgv1");
                    remake = Column(dgv, "REMAKE").Visible;
                    lockMsg = Column(dgv, "LOCK_MSG").Visible;
                });
            }
            finally { old.ForEach(c => bll.Save(c)); }
            Assert.False(remake);
            Assert.True(lockMsg);
        }

        [Fact]
        public void SaleListsHideACustomerNameColumnWhoseRightTheUserLacks()
        {
            string lacked = Db.NewCode("R");
            Db.Scalar("INSERT INTO SYS_RIGHT (ID, MODEL_NAME, NAME) VALUES (@ID, N'销售', N'列权限')", new SqlParameter("@ID", lacked));
            // The same statement both sets and clears RIGHT_ID on CUSTOMER_NAME in the two sale
            // list views; finally sets it to NULL.
            const string set = "UPDATE SYS_TABLE_COLUMN SET RIGHT_ID=@R WHERE TABLE_ID IN ('SALE_ORDER_LIST_VIEW','SALE_OUT_LIST_VIEW') AND COLUMN_ID='CUSTOMER_NAME'";
            Db.Scalar(set, new SqlParameter("@R", lacked));
            var shown = new List<bool>();
            try
            {
                Ui.Run(() =>
                {
                    var main = Ui.ShowMain();
                    foreach (var item in new[] { "订单列表ToolStripMenuItem", "m出货退货明细ToolStripMenuItem" })
                        shown.Add(Column(Ui.Get<DataGridView>(Ui.Open(main, item), "dgv1"), "CUSTOMER_NAME").Visible);
                });
            }
            finally { Db.Scalar(set, new SqlParameter("@R", DBNull.Value)); }
            // Both lists, sale orders and then shipment details, are expected to hide the column.
            Assert.Equal(new[] { false, false }, shown);
        }

        [Fact]
        public void OrderListColoursOwedRowsListedAfterARowWithNoOwedQuantity()
        {
            Guid owed = Order(3, DateTime.Now);
            // The second order is created a minute later and its owed quantity is set to NULL, so
            // the list holds a row without an owed quantity beside the owed row.
            Guid none = Order(2, DateTime.Now.AddMinutes(1));
            Db.Scalar("UPDATE PURCHASE_ORDER_LINE SET OWE_QTY=NULL WHERE ID=@ID", new SqlParameter("@ID", none));
            Color color = Color.Empty;
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var dgv = Ui.Get<DataGridView>(Ui.Open(main, "l采购订单列表ToolStripMenuItem"), "dgv1");
                int id = Column(dgv, "ID").Index;
                // Single finds the owed order's row by ID and throws unless the list holds it
                // exactly once.
                color = dgv.Rows.Cast<DataGridViewRow>().Single(r => (Guid)r.Cells[id].Value == owed).DefaultCellStyle.ForeColor;
            });
            Assert.Equal(Color.Red, color);
        }

        [Fact]
        public void SaleReconciliationOfAShipmentAndAReturnTotalsTheShipmentLessTheReturn()
        {
            string c = Db.NewCode("C");
            new BLL.BASE_CUSTOMERS().Save(new M.BASE_CUSTOMERS { ID = c, SNAME = c, FNAME = "客户" + c, CURRENCY = BLL.Login.SysConfig["BaseCurrency"].VALUE, PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true });
            // A shipment of 5 pieces (39.25 kg, 392.5) and a return of 1 piece (7.85 kg, 78.5) net
            // to the 314.0 checked below.
            Shipment(c, "-", 5);
            Shipment(c, "+", 1);
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var f = Ui.Open(main, "n销售对帐ToolStripMenuItem");
                // The customer picker is answered by calling its ReturnValue directly with the
                // customer row, instead of selecting in its grid.
                Ui.OnDialog<SM2.Win.Base.frmBaseCustomersView>(x => { x.ReturnValue(new BLL.BASE_CUSTOMERS().GetList("ID=@ID", new SqlParameter("@ID", c))); x.Close(); });
                Ui.Find<Button>(f, "btnCustom").PerformClick();
                // Registered after btnCustom and before btnOSn, which opens the shipment list. All
                // rows are selected so that both documents are taken.
                Ui.OnDialog<frmSaleOutListView>(l =>
                {
                    var g = Ui.Get<DataGridView>(l, "dgv1");
                    g.SelectAll();
                    Ui.Get<ToolStripMenuItem>(l, "selectToolStripMenuItem").PerformClick();
                });
                Ui.Find<Button>(f, "btnOSn").PerformClick();
                Ui.Find<Button>(f, "btnSave").PerformClick();
            });
            // The total is compared to 6 decimal places.
            Assert.Equal(314.0, Convert.ToDouble(Db.Scalar("SELECT TotleTaxAmount FROM SaleCheck WHERE CustomerID=@ID", new SqlParameter("@ID", c))), 6);
        }
    }
}
