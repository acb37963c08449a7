/*
 * Drives the purchasing forms end to end against the database. Each test seeds vendors, materials
 * or documents through the BLL, then opens forms inside Ui.Run, answers the pickers they open and
 * presses their buttons. Afterwards it checks the stored rows, the stock and the messages
 * collected in Ui.Messages. Pick registers a handler for the next picker form of its type, so it
 * has to be called before the button that opens that picker. Select marks grid rows by bound
 * field, while Count and Stock read the results back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.Win.Purchase;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    public class PurchaseFormTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts logged in
        /// as admin.
        /// </summary>
        public PurchaseFormTests() { Db.LoginAdmin(); }

        static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray()));
        }

        static double Stock(string material)
        {
            // Adds the BALANCE of every inventory row of the material, taking a null balance as 0;
            // with no rows the sum is 0.
            return new BLL.STOCK_BILL().GetInventoryByWhere("MATERIAL_ID=@M", new SqlParameter("@M", material)).Sum(s => s.BALANCE ?? 0);
        }

        static string NewVendor()
        {
            // The fresh code from Db.NewCode serves as both ID and short name, so each test has a
            // vendor of its own and can count its rows by VENDOR_ID.
            var id = Db.NewCode("V");
            new BLL.BASE_VENDOR().Save(new M.BASE_VENDOR { ID = id, SNAME = id, FNAME = "供应商" + id, CURRENCY = "CNY", PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true, CREATE_TIME = DateTime.Now });
            return id;
        }

        /// <summary>A locked order of one 10*100*1000 line.</summary>
        static Guid LockedOrder(string vendor, string material, double qty)
        {
            var bll = new BLL.PURCHASE_ORDER();
            var mod = new M.PURCHASE_ORDER { ID = Guid.NewGuid(), IsNew = true, VENDOR_ID = vendor, VENDOR_NAME = "供应商", CURRENCY_ID = "CNY", TAX_RATE = 13, IS_LOCK = "N", PAYMENT_PERIOD = "30" };
            // BASE_QTY comes from GetBaseQty with the same dimensions, quantity and density as the
            // line, so the stored base quantity agrees with the line's size.
            bll.Save(mod, null, new List<M.PURCHASE_ORDER_LINE> { new M.PURCHASE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = material, MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 100, LENGTH = 1000, DENSITY = 7.85, QTY = qty, BASE_QTY = BLL.BASE_MATERIALS.GetBaseQty(10, 100, 1000, qty, 7.85), PRICE = 4, UNIT_ID = "PCS", BASE_UNIT_ID = "KG", DELIVERY = DateTime.Today } });
            // IsNew is cleared after Save so that Lock receives the model as a stored record
            // rather than a new one.
            mod.IsNew = false;
            bll.Lock(mod);
            return mod.ID;
        }

        /// <summary>Selects the grid rows whose field holds one of the values, the last one current.</summary>
        static void Select(DataGridView dgv, string field, params object[] values)
        {
            // First throws if no column is bound to the field. values.Contains compares boxed
            // values with Equals, so each value must have the cell's type, for example a Guid for
            // a Guid column.
            int col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index;
            var rows = dgv.Rows.Cast<DataGridViewRow>().Where(r => values.Contains(r.Cells[col].Value)).ToList();
            // Setting CurrentCell moves the selection, so the current cell is set first, on the
            // last match's first visible cell. Only then is the selection cleared and every match
            // selected. With no match, Last throws.
            dgv.CurrentCell = rows.Last().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            dgv.ClearSelection();
            rows.ForEach(r => r.Selected = true);
        }

        /// <summary>Answers the next picker of type T by choosing the rows holding the values.</summary>
        static void Pick<T>(string field, params object[] values) where T : Form
        {
            // The handler runs only when a form of type T opens, so Pick must come before the
            // button that opens that picker, as every call here does.
            Ui.OnDialog<T>(f =>
            {
                Select(Ui.Get<DataGridView>(f, "dgv1"), field, values);
                Ui.Get<ToolStripMenuItem>(f, "selectToolStripMenuItem").PerformClick();
            });
        }

        static void Click(Form f, params string[] buttons)
        {
            // Buttons are found by name and pressed in the order given, so each press sees the
            // state left by the one before, for example btnSave before btnLock.
            foreach (var b in buttons) Ui.Find<Button>(f, b).PerformClick();
        }

        /// <summary>
        /// Casts the current item of the form's binmod binding source, so T must match the model
        /// type the form binds.
        /// </summary>
        static T Current<T>(Form f) { return (T)Ui.Get<BindingSource>(f, "binmod").Current; }

        [Fact]
        public void OrderWithTwoLinesIsSavedLockedListedAndTurnedIntoAReceipt()
        {
            // Two fresh materials give the order two lines, one for each picked material row.
            string vendor = NewVendor(), m1 = BllJobTests.NewMaterial(), m2 = BllJobTests.NewMaterial();
            Guid id = Guid.Empty;
            int receiptLines = 0;
            Ui.Run(() =>
            {
                var f = new frmPurchaseOrder(); f.Show();
                Pick<SM2.Win.Base.frmBaseVendorView>("ID", vendor);
                Click(f, "btnVendor");
                Pick<SM2.Win.Base.frmMaterialsList>("ID", m1, m2);
                Click(f, "btnMATERIAL");
                var dgv = Ui.Get<DataGridView>(f, "dgv1");
                // Each line gets 10*100*1000 with quantity 2 at price 4. The asserts below expect
                // a base quantity of 15.7 (7.85 per piece times 2) and an amount of 62.8 (15.7
                // times 4).
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    dgv["dgvTHICKNESS", i].Value = 10.0; dgv["dgvWIDTH", i].Value = 100.0; dgv["dgvLENGTH", i].Value = 1000.0;
                    dgv["dgvQTY", i].Value = 2.0; dgv["dgvPRICE", i].Value = 4.0;
                }
                // The order is saved and then locked; the header count below expects IS_LOCK='Y'
                // and a non-null SN afterwards.
                Click(f, "btnSave", "btnLock");
                id = Current<M.PURCHASE_ORDER>(f).ID;

                // The list is narrowed to this one order through InputWhereStr and its @ID
                // parameter, added before Show loads the rows.
                var list = new frmPurchaseOrderListView { InputWhereStr = "ID=@ID" };
                list.InputWhereParameter.Add(new SqlParameter("@ID", id));
                list.Show();
                Select(Ui.Get<DataGridView>(list, "dgv1"), "ID", id);
                // The receipt handler is registered before the menu item that opens frmPurchaseIn.
                // It records how many lines the receipt carries and closes the form.
                Ui.OnDialog<frmPurchaseIn>(r => { receiptLines = Ui.Get<BindingSource>(r, "binline").Count; r.Close(); });
                Ui.Get<ToolStripMenuItem>(list, "r入库ToolStripMenuItem").PerformClick();
                // Pressing btnLock on the already locked order attempts an unlock. Because receipt
                // lines are now stored against its lines, the refusal message checked below is
                // expected instead.
                Click(f, "btnLock");
            });
            Assert.Contains("已有下游单据无法解锁！", Ui.Messages);
            Assert.Equal(2, receiptLines);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM PURCHASE_ORDER WHERE ID=@p0 AND IS_LOCK='Y' AND VENDOR_ID=@p1 AND SN IS NOT NULL", id, vendor));
            // Both order lines are expected to be fully delivered, with DELIVERY_QTY 2 and OWE_QTY
            // 0, by the receipt lines made from the list.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM PURCHASE_ORDER_LINE WHERE ID=@p0 AND BASE_QTY=15.7 AND AMOUNT=62.8 AND DELIVERY_QTY=2 AND OWE_QTY=0", id));
            // Receipt lines point to order lines through OID, which equals the order line's ROWID.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM PURCHASE_IN_LINE L INNER JOIN PURCHASE_ORDER_LINE O ON O.ROWID=L.OID WHERE O.ID=@p0", id));
        }

        [Fact]
        public void PostedReceiptRaisesStockAndCannotBeUnlockedAndAReturnLowersIt()
        {
            string vendor = NewVendor(), material = BllJobTests.NewMaterial();
            // This locked order of 3 pieces is the source of both the receipt and the return.
            LockedOrder(vendor, material, 3);
            double afterIn = 0, afterRepost = 0;
            Guid receipt = Guid.Empty, back = Guid.Empty;
            Ui.Run(() =>
            {
                // The loop first handles a receipt ("+") and then a return ("-"), and leaves
                // through break after the return.
                foreach (var type in new[] { "+", "-" })
                {
                    var f = new frmPurchaseIn { InputType = type }; f.Show();
                    Pick<SM2.Win.Base.frmBaseVendorView>("ID", vendor);
                    Click(f, "btnVendor");
                    // Both documents take their lines from the locked order, which is found in the
                    // order list by its material.
                    Pick<frmPurchaseOrderListView>("MATERIAL_ID", material);
                    Click(f, "btnOSn");
                    // The return keeps only 1 of the 3 pieces, so stock should fall from 3 to 2.
                    if (type == "-") Ui.Get<DataGridView>(f, "dgv1")["dgvQTY", 0].Value = 1.0;
                    // Posting comes last, after save and lock; afterIn reads the stock right after
                    // this post.
                    Click(f, "btnSave", "btnLock", "btnPost");
                    if (type == "-") { back = Current<M.PURCHASE_IN>(f).ID; Assert.Equal("采购退货", f.Text); break; }
                    receipt = Current<M.PURCHASE_IN>(f).ID;
                    afterIn = Stock(material);
                    // Posting again and then pressing btnLock on the posted receipt should change
                    // nothing. The messages checked below expect the repost to be refused as
                    // already posted and the unlock to be refused.
                    Click(f, "btnPost", "btnLock");
                    afterRepost = Stock(material);
                }
            });
            // Posting the 3-piece receipt is expected to leave stock at 3, and the refused repost
            // keeps it there.
            Assert.Equal(3, afterIn);
            Assert.Equal(3, afterRepost);
            Assert.Contains("本单已过账", Ui.Messages);
            Assert.Contains("已有下游单据无法解锁！", Ui.Messages);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM PURCHASE_IN WHERE ID=@p0 AND IS_LOCK='Y' AND TYPE='+'", receipt));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM PURCHASE_IN WHERE ID=@p0 AND TYPE='-'", back));
            Assert.Equal(2, Stock(material));
        }

        [Fact]
        public void ReceiptLinesArePickedIntoAReconciliationThatIsLockedListedPickedAndFreedOnDeletion()
        {
            string vendor = NewVendor(), material = BllJobTests.NewMaterial();
            var order = new BLL.PURCHASE_ORDER();
            // The receipt is made from the order and locked through the BLL, so only the
            // reconciliation goes through forms.
            Guid receipt = order.OrderToIn(order.GetListByIds(new List<Guid> { LockedOrder(vendor, material, 3) }));
            new BLL.PURCHASE_IN().Lock(new BLL.PURCHASE_IN().GetModel(receipt));
            List<M.PurchaseCheck> got = null;
            Ui.Run(() =>
            {
                var f = new frmPurchaseCheck(); f.Show();
                Pick<SM2.Win.Base.frmBaseVendorView>("ID", vendor);
                Click(f, "btnCustom");
                Pick<frmPurchaseInListView>("ID", receipt);
                Click(f, "btnOSn");
                // A price of 4 on the only line gives the amount checked below: 3 pieces of 7.85
                // make 23.55, and 23.55 times 4 is 94.2.
                Ui.Get<DataGridView>(f, "dgv1")["priceDataGridViewTextBoxColumn", 0].Value = 4.0;
                // btnVerify locks the saved reconciliation; the check list below filters on
                // IsLock='Y', and got is expected to carry IsLock "Y".
                Click(f, "btnSave", "btnVerify");

                var list = new frmPurchaseCheckList { InputWhereStr = "VendorID=@VendorID AND UnbilledRecevableAmount>0 AND IsLock='Y'" };
                list.InputWhereParameter.Add(new SqlParameter("@VendorID", vendor));
                // got receives the rows handed out by the list and stays null if the select item
                // never raises ReturnValue.
                list.ReturnValue += l => got = l;
                list.Show();
                Select(Ui.Get<DataGridView>(list, "dgv1"), "VendorID", vendor);
                Ui.Get<ToolStripMenuItem>(list, "selectToolStripMenuItem").PerformClick();
                Assert.Equal(1, Count("SELECT COUNT(*) FROM PurchaseCheckLine L INNER JOIN PurchaseCheck C ON C.ID=L.ID WHERE C.VendorID=@p0 AND L.Amount=94.2", vendor));
                // Reconciling is expected to mark the receipt line with IS_REC=1.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM PURCHASE_IN_LINE WHERE ID=@p0 AND IS_REC=1", receipt));
                // A second btnVerify unlocks the reconciliation so that btnDelete can remove it;
                // deletion is expected to set IS_REC back to 0.
                Click(f, "btnVerify", "btnDelete");
            });
            Assert.Equal(94.2, got.Single().UnbilledRecevableAmount);
            Assert.Equal("Y", got[0].IsLock);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM PurchaseCheck WHERE VendorID=@p0", vendor));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM PURCHASE_IN_LINE WHERE ID=@p0 AND IS_REC=0", receipt));
        }

        [Fact]
        public void ReceiptListDeletesTheUnlockedReceiptsOfASelectionAndKeepsTheLockedOne()
        {
            string vendor = NewVendor(), material = BllJobTests.NewMaterial();
            var order = new BLL.PURCHASE_ORDER();
            var bll = new BLL.PURCHASE_IN();
            // openOrder keeps its ID so that its line can be checked after its receipt is deleted.
            Guid openOrder = LockedOrder(vendor, material, 2);
            Guid open = order.OrderToIn(order.GetListByIds(new List<Guid> { openOrder }));
            Guid locked = order.OrderToIn(order.GetListByIds(new List<Guid> { LockedOrder(vendor, material, 3) }));
            // Only the receipt of 3 pieces is locked; the receipt of 2 stays open.
            bll.Lock(bll.GetModel(locked));
            Ui.Run(() =>
            {
                var list = new frmPurchaseInListView { InputWhereStr = "VENDOR_ID=@V" };
                list.InputWhereParameter.Add(new SqlParameter("@V", vendor));
                list.Show();
                // Both receipts belong to this vendor, so selecting by VENDOR_ID selects both rows
                // before the delete.
                Select(Ui.Get<DataGridView>(list, "dgv1"), "VENDOR_ID", vendor);
                Ui.Get<ToolStripMenuItem>(list, "deleteToolStripMenuItem").PerformClick();
                Assert.Equal(1, Ui.Get<DataGridView>(list, "dgv1").Rows.Count);
            });
            Assert.Equal(1, Count("SELECT COUNT(*) FROM PURCHASE_IN WHERE ID=@p0", locked));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM PURCHASE_IN_LINE WHERE ID=@p0", open));
            // Deleting the open receipt is expected to give its 2 pieces back to the order line:
            // OWE_QTY 2 and DELIVERY_QTY 0.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM PURCHASE_ORDER_LINE WHERE ID=@p0 AND OWE_QTY=2 AND DELIVERY_QTY=0", openOrder));
        }

        [Fact]
        public void SavingAnOrderWithoutAVendorShowsItsMessageAndSavesNothing()
        {
            // Counts every order, since an order without a vendor has no key to count by.
            int before = Count("SELECT COUNT(*) FROM PURCHASE_ORDER");
            Ui.Run(() =>
            {
                var f = new frmPurchaseOrder(); f.Show();
                Click(f, "btnSave");
            });
            // The message list must hold exactly this one message, so the save shows nothing else.
            Assert.Equal(new[] { "供应商 不能为空!" }, Ui.Messages);
            Assert.Equal(before, Count("SELECT COUNT(*) FROM PURCHASE_ORDER"));
        }
    }
}
