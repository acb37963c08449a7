/*
 * These tests drive the base-data forms for materials, customers, vendors, customer and vendor
 * prices, the dictionary and currency rates. They set controls looked up by name and click buttons
 * or menu items. They then check the outcome with SQL counts and BLL calls. Test data is built by
 * NewMaterial and NewCustomer, which share a single UNIT dictionary entry created on first use.
 * Where a form opens a dialog, the test registers a handler for that dialog type through
 * Ui.OnDialog or Pick before the click that opens it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.Win.Base;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    public class BaseFormTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this admin login runs before every test in
        /// the class.
        /// </summary>
        public BaseFormTests() { Db.LoginAdmin(); }

        static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray()));
        }

        /// <summary>
        /// Static, so the unit code is created once per test process on the first read of Unit, and
        /// every later read reuses it.
        /// </summary>
        static string unit;
        /// <summary>A unit of this run's own in the UNIT dictionary.</summary>
        static string Unit
        {
            get
            {
                if (unit == null)
                {
                    unit = Db.NewCode("U");
                    new BLL.BASE_DICTIONARY().Add(new M.BASE_DICTIONARY { TYPE = "UNIT", ID = unit, NAME = "单位" + unit });
                }
                return unit;
            }
        }

        /// <summary>
        /// Every material made here uses Unit as both its unit and its common unit and has density
        /// 7.85, with no conversion lines. MaterialPickerReturnsTheSelectedMaterials checks these
        /// values.
        /// </summary>
        static void NewMaterial(string id)
        {
            new BLL.BASE_MATERIALS().Save(new M.BASE_MATERIALS { ID = id, NAME = "料" + id, UNIT = Unit, COMMON_UNIT = Unit, DENSITY = 7.85, CREATED = "admin", CREATE_TIME = DateTime.Now }, new List<M.BASE_MATERIALS_UNIT>());
        }

        static void NewCustomer(string id)
        {
            // The currency is read from the BaseCurrency setting.
            // CustomerIsCreatedEditedPickedAndDeleted expects a rate of 1.0 for it today.
            new BLL.BASE_CUSTOMERS().Save(new M.BASE_CUSTOMERS { ID = id, SNAME = "简" + id, FNAME = "客户" + id, TAX = 13, CHECK_START_DATE = 1, CURRENCY = BLL.Login.SysConfig["BaseCurrency"].VALUE, IS_USE = true });
        }

        /// <summary>Selects the grid rows whose column holds one of the values.</summary>
        static void Select(DataGridView dgv, string column, params object[] values)
        {
            // Contains uses each value's Equals, so a value must have the same type as the cell
            // value to match. Grid IDs of type Guid, for example, need a Guid argument, not its
            // string form.
            var rows = dgv.Rows.Cast<DataGridViewRow>().Where(r => values.Contains(r.Cells[column].Value)).ToList();
            // rows[0] throws when no row matched. Setting CurrentCell moves the selection to that
            // row, so the selection is cleared afterwards and the matched rows are selected again.
            dgv.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            dgv.ClearSelection();
            rows.ForEach(r => r.Selected = true);
        }

        /// <summary>
        /// Registers a handler for the next dialog of type T. The handler selects the rows in the
        /// dialog's dgv1 and then clicks its select item through Later.
        /// </summary>
        static void Pick<T>(string column, params object[] values) where T : Form
        {
            Ui.OnDialog<T>(f =>
            {
                Select(Ui.Get<DataGridView>(f, "dgv1"), column, values);
                // The click is deferred through Later so that it runs outside the dialog handler.
                Later(f, () => Ui.Get<ToolStripMenuItem>(f, "selectToolStripMenuItem").PerformClick());
            });
        }

        /// <summary>
        /// Runs the action from the message loop rather than inside the dialog handler, so that a
        /// dialog it opens gets answered too (Mono's timer does not tick inside its own tick).
        /// </summary>
        static void Later(Form f, Action action) { f.BeginInvoke(action); }

        static void Click(Form f, string button) { Ui.Find<Button>(f, button).PerformClick(); }

        [Fact]
        public void MaterialWithUnitConversionIsSavedAndListed()
        {
            // Reading Unit here creates the unit entry before frmMaterials is built.
            string id = Db.NewCode("M"), unitId = Unit;
            Ui.Run(() =>
            {
                var f = new frmMaterials(); f.Show();
                Ui.Find<TextBox>(f, "txtID").Text = id;
                Ui.Find<TextBox>(f, "txtNAME").Text = "圆钢";
                Ui.Find<SM2.Win.UControl.ComList>(f, "cboxUNIT").SelectedValue = unitId;
                Click(f, "btnLineAdd");
                // Current is the conversion line that btnLineAdd has just added.
                var line = (M.BASE_MATERIALS_UNIT)Ui.Get<BindingSource>(f, "binline").Current;
                // GetFORMULA(id, "PCS") reads this formula back after the UI run.
                line.UNIT_ID = "PCS"; line.UNIT2_ID = Unit; line.FORMULA = "[QTY]*2";
                Click(f, "btnSave");
                Assert.Contains("----保存成功！---------", Ui.Messages);

                var list = new frmMaterialsList(); list.Show();
                // A freshly opened frmMaterialsList is expected to list the new ID.
                Assert.Contains(Ui.Get<DataGridView>(list, "dgv1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["dgvID"].Value == id);
            });
            Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_MATERIALS WHERE ID=@p0 AND NAME=@p1 AND UNIT=@p2 AND CREATED=@p3", id, "圆钢", Unit, "admin"));
            Assert.Equal("[QTY]*2", new BLL.BASE_MATERIALS().GetFORMULA(id, "PCS"));
        }

        [Fact]
        public void DeletedMaterialLeavesTheListAndIsRecoveredByItsNumber()
        {
            string id = Db.NewCode("M");
            NewMaterial(id);
            Ui.Run(() =>
            {
                var list = new frmMaterialsList(); list.Show();
                Select(Ui.Get<DataGridView>(list, "dgv1"), "dgvID", id);
                // The delete is soft: the row stays in BASE_MATERIALS with IS_DELETE=1, as the
                // count below checks, but the list no longer shows it.
                Ui.Get<ToolStripMenuItem>(list, "deleteToolStripMenuItem").PerformClick();
                Assert.DoesNotContain(Ui.Get<DataGridView>(list, "dgv1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["dgvID"].Value == id);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_MATERIALS WHERE ID=@p0 AND IS_DELETE=1", id));

                var f = new frmMaterials(); f.Show();
                Ui.Find<TextBox>(f, "txtID").Text = id;
                Ui.Find<TextBox>(f, "txtNAME").Text = "另一个";
                // Saving a new material whose ID belongs to a deleted one brings up a message
                // containing "是否恢复". The name box is then expected to hold the stored name, so the
                // typed name is dropped.
                Click(f, "btnSave");
                Assert.Contains(Ui.Messages, m => m.Contains("是否恢复"));
                Assert.Equal("料" + id, Ui.Find<TextBox>(f, "txtNAME").Text);
                // The second save writes the restored material, which is checked below with
                // IS_DELETE=0 and the original name.
                Click(f, "btnSave");
            });
            Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_MATERIALS WHERE ID=@p0 AND IS_DELETE=0 AND NAME=@p1", id, "料" + id));
        }

        [Fact]
        public void MaterialPickerReturnsTheSelectedMaterials()
        {
            string a = Db.NewCode("M"), b = Db.NewCode("M");
            NewMaterial(a); NewMaterial(b);
            List<M.BASE_MATERIALS_VIEW> got = null;
            Ui.Run(() =>
            {
                var f = new frmMaterialsList();
                // got is filled only by the ReturnValue event raised when the selection is made.
                f.ReturnValue += l => got = l;
                f.Show();
                Select(Ui.Get<DataGridView>(f, "dgv1"), "dgvID", a, b);
                Ui.Get<ToolStripMenuItem>(f, "selectToolStripMenuItem").PerformClick();
                // After the selection the picker is expected to be hidden.
                Assert.False(f.Visible);
            });
            // Both sides are sorted, so the test does not depend on the grid's row order.
            Assert.Equal(new[] { a, b }.OrderBy(x => x), got.Select(m => m.ID).OrderBy(x => x));
            Assert.All(got, m => { Assert.Equal(Unit, m.UNIT); Assert.Equal(7.85, m.DENSITY); });
        }

        [Fact]
        public void CustomerIsCreatedEditedPickedAndDeleted()
        {
            string id = Db.NewCode("C");
            List<M.BASE_CUSTOMERS> got = null;
            Ui.Run(() =>
            {
                var f = new frmCustomer(); f.Show();
                Ui.Find<TextBox>(f, "txtID").Text = id;
                Ui.Find<TextBox>(f, "txtFNAME").Text = "客户全称";
                Ui.Find<NumericUpDown>(f, "txtTAX").Value = 13;
                // The first save creates the customer. The second save, after SNAME is changed,
                // must update the same row, which the count checks with all three values.
                Click(f, "btnSave");
                Ui.Find<TextBox>(f, "txtSNAME").Text = "改简称";
                Click(f, "btnSave");
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_CUSTOMERS WHERE ID=@p0 AND FNAME=@p1 AND SNAME=@p2 AND TAX=13", id, "客户全称", "改简称"));

                var view = new frmBaseCustomersView();
                view.ReturnValue += r => got = r;
                view.Show();
                Select(Ui.Get<DataGridView>(view, "dgv1"), "dgvID", id);
                Ui.Get<ToolStripMenuItem>(view, "selectToolStripMenuItem").PerformClick();

                // The delete comes from the editor after the picker has returned the customer, so
                // got still holds the picked row.
                Click(f, "btnDelete");
            });
            Assert.Equal(id, got.Single().ID);
            Assert.Equal(BLL.Login.SysConfig["BaseCurrency"].VALUE, got[0].CURRENCY);
            // The picked customer's currency is the base currency, so its rate for today is
            // expected to be exactly 1.0.
            Assert.Equal(1.0, BLL.BASE_CURRENCY_RATE.GetRateByDate(got[0].CURRENCY, DateTime.Today));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BASE_CUSTOMERS WHERE ID=@p0", id));
        }

        [Fact]
        public void VendorIsCreatedEditedPickedAndDeleted()
        {
            string id = Db.NewCode("V");
            List<M.BASE_VENDOR> got = null;
            Ui.Run(() =>
            {
                var f = new frmVendor(); f.Show();
                Ui.Find<TextBox>(f, "txtID").Text = id;
                Ui.Find<TextBox>(f, "txtFNAME").Text = "供应商全称";
                Click(f, "btnSave");
                Ui.Find<TextBox>(f, "txtADDRESS").Text = "新地址";
                Click(f, "btnSave");
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_VENDOR WHERE ID=@p0 AND FNAME=@p1 AND ADDRESS=@p2", id, "供应商全称", "新地址"));

                var view = new frmBaseVendorView();
                view.ReturnValue += r => got = r;
                view.Show();
                Select(Ui.Get<DataGridView>(view, "dgv1"), "dgvID", id);
                Ui.Get<ToolStripMenuItem>(view, "selectToolStripMenuItem").PerformClick();

                // A second view is opened for the delete, so the picking view and the deleting
                // view are separate forms.
                view = new frmBaseVendorView(); view.Show();
                Select(Ui.Get<DataGridView>(view, "dgv1"), "dgvID", id);
                Ui.Get<ToolStripMenuItem>(view, "deleteToolStripMenuItem").PerformClick();
            });
            Assert.Equal("供应商全称", got.Single().FNAME);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BASE_VENDOR WHERE ID=@p0", id));
        }

        [Fact]
        public void EditorsRefuseToSaveWithoutAnID()
        {
            string name = Db.NewCode("N");
            Ui.Run(() =>
            {
                // Each editor gets a name but no ID, and Save is clicked once on each.
                foreach (var f in new Form[] { new frmMaterials(), new frmCustomer(), new frmVendor() })
                {
                    f.Show();
                    Ui.Find<TextBox>(f, f is frmMaterials ? "txtNAME" : "txtFNAME").Text = name;
                    Click(f, "btnSave");
                }
            });
            // The three messages must be the only ones raised, and they must come in the loop's
            // order of forms.
            Assert.Equal(new[] { "料号 不能为空!", "客户编号 不能为空!", "供应商编号 不能为空!" }, Ui.Messages);
            // @p0 is used in all three subqueries, so the one name is checked in the materials,
            // customers and vendors tables.
            Assert.Equal(0, Count("SELECT (SELECT COUNT(*) FROM BASE_MATERIALS WHERE NAME=@p0)+(SELECT COUNT(*) FROM BASE_CUSTOMERS WHERE FNAME=@p0)+(SELECT COUNT(*) FROM BASE_VENDOR WHERE FNAME=@p0)", name));
        }

        [Fact]
        public void CustomerPriceRowIsVerifiedEditedWithItsDateKeptAndDeleted()
        {
            string c = Db.NewCode("C"), m = Db.NewCode("M");
            NewCustomer(c); NewMaterial(m);
            var id = Guid.NewGuid();
            // The effective date is yesterday, and the saved row must keep it after the grid edit.
            var effective = DateTime.Today.AddDays(-1);
            new BLL.BASE_CUSTOMERS_PRICE().Save(new M.BASE_CUSTOMERS_PRICE { ID = id, CUSTOMERS_ID = c, MATERIALS_ID = m, UNIT_ID = Unit, CURRENCY_ID = "CNY", TAX_RATE = 13, PRICE = 5, EFFECTIVE_DATE = effective, CREATE_TIME = DateTime.Now });
            Ui.Run(() =>
            {
                var f = new frmBaseCustomersPriceView(); f.Show();
                var dgv = Ui.Get<DataGridView>(f, "dgv1");
                // id is a Guid, which matches the dgvID cell values by type.
                Select(dgv, "dgvID", id);
                Ui.Get<ToolStripMenuItem>(f, "verifyToolStripMenuItem").PerformClick();
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_CUSTOMERS_PRICE WHERE ID=@p0 AND IS_VERIFY=1", id));

                // The row is selected again before each action, so no action relies on the
                // selection a previous one left.
                Select(dgv, "dgvID", id);
                dgv.SelectedRows[0].Cells["dgvPRICE"].Value = 9.5;
                Click(f, "btnSave");
                // GetPrice is expected to return the edited 9.5 after Save.
                Assert.Equal(9.5, new BLL.BASE_CUSTOMERS_PRICE().GetPrice(c, m, 13, 0, 0));

                Select(dgv, "dgvID", id);
                Ui.Get<ToolStripMenuItem>(f, "deleteToolStripMenuItem").PerformClick();
            });
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BASE_CUSTOMERS_PRICE WHERE ID=@p0", id));
        }

        [Fact]
        public void VendorPriceRowIsAddedVerifiedAndDeleted()
        {
            string v = Db.NewCode("V"), m = Db.NewCode("M");
            NewMaterial(m);
            string baseCurrency = BLL.Login.SysConfig["BaseCurrency"].VALUE;
            new BLL.BASE_VENDOR().Save(new M.BASE_VENDOR { ID = v, FNAME = "供" + v, TAX = 13, CURRENCY = baseCurrency, CREATE_TIME = DateTime.Now, CHECK_START_DATE = 1 });
            Ui.Run(() =>
            {
                var f = new frmBaseVendorPriceView(); f.Show();
                // There is one handler for each dialog type: btnAdd is answered first with the
                // vendor and then with the material.
                Pick<frmBaseVendorView>("dgvID", v);
                Pick<frmMaterialsList>("dgvID", m);
                Click(f, "btnAdd");
                // The row is created by the form, so its ID is read back by vendor, material, tax
                // rate and currency.
                var id = (Guid)Db.Scalar("SELECT ID FROM BASE_VENDOR_PRICE WHERE VENDOR_ID=@V AND MATERIALS_ID=@M AND TAX_RATE=13 AND CURRENCY_ID=@C", new SqlParameter("@V", v), new SqlParameter("@M", m), new SqlParameter("@C", baseCurrency));

                Select(Ui.Get<DataGridView>(f, "dgv1"), "dgvID", id);
                Ui.Get<ToolStripMenuItem>(f, "verifyToolStripMenuItem").PerformClick();
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_VENDOR_PRICE WHERE ID=@p0 AND IS_VERIFY=1", id));
                Select(Ui.Get<DataGridView>(f, "dgv1"), "dgvID", id);
                Ui.Get<ToolStripMenuItem>(f, "deleteToolStripMenuItem").PerformClick();
            });
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BASE_VENDOR_PRICE WHERE VENDOR_ID=@p0", v));
        }

        [Fact]
        public void PriceSetupAddsSavesDeletesAndCopiesCustomerPrices()
        {
            string a = Db.NewCode("C"), b = Db.NewCode("C"), m1 = Db.NewCode("M"), m2 = Db.NewCode("M");
            NewCustomer(a); NewCustomer(b); NewMaterial(m1); NewMaterial(m2);
            Ui.Run(() =>
            {
                var f = new frmBaseCustomerPriceV2(); f.Show();
                // The new-price dialog is answered with customer a, tax 13 and an effective date
                // of yesterday. OK is clicked through Later.
                Ui.OnDialog<frmBaseCustomerPriceNew>(d =>
                {
                    Ui.Find<TextBox>(d, "txtCUSTOMERS_ID").Text = a;
                    Ui.Find<NumericUpDown>(d, "txtTAX_RATE").Value = 13;
                    Ui.Find<DateTimePicker>(d, "dtpEFFECTIVE_DATE").Value = DateTime.Now.AddDays(-1);
                    Later(d, () => Click(d, "btnOK"));
                });
                // Both materials are picked, so btnAdd creates two price rows for customer a,
                // which the count below checks.
                Pick<frmMaterialsList>("dgvID", m1, m2);
                Click(f, "btnAdd");
                Assert.Equal(2, Count("SELECT COUNT(*) FROM BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@p0 AND TAX_RATE=13", a));

                // The price is typed into the grid, and Save is clicked with the cell still in edit.
                var grid = Ui.Get<DataGridView>(f, "dgv1");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvMATERIALS_ID"].Value == m1).Cells["dgvPRICE"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "12.5";
                // The assertion on PRICE=12.5 shows that Save commits the value still being edited
                // in the cell.
                Click(f, "btnSave");
                Select(Ui.Get<DataGridView>(f, "dgv1"), "dgvMATERIALS_ID", m2);
                // m2's row is removed here, so the later copy to customer b carries only m1.
                Click(f, "btnDeleteRow");
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@p0 AND MATERIALS_ID=@p1 AND PRICE=12.5", a, m1));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@p0 AND MATERIALS_ID=@p1", a, m2));

                // The copy dialog takes customer a as its source and customer b as the target.
                Ui.OnDialog<frmBaseCustomerPriceNew>(d =>
                {
                    Ui.Find<ComboBox>(d, "cboxSOURCE").SelectedValue = a;
                    Ui.Find<TextBox>(d, "txtCUSTOMERS_ID").Text = b;
                    Ui.Find<NumericUpDown>(d, "txtTAX_RATE").Value = 13;
                    Ui.Find<DateTimePicker>(d, "dtpEFFECTIVE_DATE").Value = DateTime.Now.AddDays(-1);
                    Later(d, () => Click(d, "btnOK"));
                });
                Click(f, "btnCopy");
                // After the copy, the tree must contain a node keyed by b, searched for in all
                // child nodes.
                Assert.NotEmpty(Ui.Get<TreeView>(f, "treeView1").Nodes.Find(b, true));
            });
            Assert.Equal(12.5, new BLL.BASE_CUSTOMERS_PRICE().GetPrice(b, m1, 13, 0, 0));
            // Exactly one row is copied, because m2 was deleted before the copy.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@p0", b));
        }

        [Fact]
        public void DictionaryEntryAddedThenRenamedIsOfferedByTheComLists()
        {
            string id = Db.NewCode("U");
            Ui.Run(() =>
            {
                var f = new frmDictionaryList(); f.Show();
                var tree = Ui.Get<TreeView>(f, "treeView1");
                // Selecting the "UNIT" node is what makes the entry added by btnAdd a unit.
                tree.SelectedNode = tree.Nodes["UNIT"];
                Click(f, "btnAdd");
                Ui.Find<TextBox>(f, "txtID").Text = id;
                Ui.Find<TextBox>(f, "txtNAME").Text = "卷";
                Click(f, "btnSave");
                Ui.Find<TextBox>(f, "txtNAME").Text = "卷材";
                // The second save renames the saved entry rather than adding another one.
                Click(f, "btnSave");

                var m = new frmMaterials(); m.Show();
                // The frmMaterials built after the rename must already offer the new name in its
                // common-unit list.
                var units = (List<M.BASE_DICTIONARY>)Ui.Find<SM2.Win.UControl.ComList>(m, "cboxCOMMON_UNIT").DataSource;
                Assert.Contains(units, u => u.ID == id && u.NAME == "卷材");
            });
        }

        [Fact]
        public void MonthlyRateIsReturnedByGetRateByDateAndSavingAgainReplacesTheYear()
        {
            string cur = Db.NewCode("X");
            // A new currency code starts with no rates at all, so the 2012 query begins empty.
            new BLL.BASE_DICTIONARY().Add(new M.BASE_DICTIONARY { TYPE = "CURRENCY", ID = cur, NAME = "外币" + cur });
            Ui.Run(() =>
            {
                var f = new frmCurrencyRate(); f.Show();
                Ui.Find<SM2.Win.UControl.ComList>(f, "cboxCURRENCY").SelectedValue = cur;
                Ui.Find<NumericUpDown>(f, "txtYEAR").Value = 2012;
                Click(f, "btnQuery");
                var rows = (IList<M.BASE_CURRENCY_RATE>)Ui.Get<BindingSource>(f, "bin1").DataSource;
                // The query for a year yields one row per month, 12 in all.
                Assert.Equal(12, rows.Count);
                // Index 4 is May, as the list starts at January with index 0.
                rows[4].VALUE = 6.5;
                Click(f, "btnSave");
                // The DataSource is read again after the first save instead of reusing the earlier
                // list.
                rows = (IList<M.BASE_CURRENCY_RATE>)Ui.Get<BindingSource>(f, "bin1").DataSource;
                rows[4].VALUE = 6.8;
                Click(f, "btnSave");
            });
            // 20 May 2012 falls in the month at index 4, so it returns 6.8, the value saved last.
            Assert.Equal(6.8, BLL.BASE_CURRENCY_RATE.GetRateByDate(cur, new DateTime(2012, 5, 20)));
            // Still 12 rows: saving the year again replaces its rows instead of adding 12 more.
            Assert.Equal(12, Count("SELECT COUNT(*) FROM BASE_CURRENCY_RATE WHERE CURRENCY_ID=@p0", cur));
        }
    }
}
