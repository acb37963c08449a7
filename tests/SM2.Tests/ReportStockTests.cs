/*
 * Runs stock reports and the stock-taking form end to end: each test seeds materials, bills,
 * customers or prices through the BLL classes, drives the forms inside Ui.Run by clicking buttons
 * and menu items, then checks grid values or database sums. Handlers given to Ui.OnDialog are
 * always set up before the call or click that opens the matching form. Values gathered inside the
 * lambdas go into locals, so asserts placed after Ui.Run can read them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SM2.Model;
using Xunit;

namespace SM2.Tests
{
    public class ReportStockTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Db.LoginAdmin runs before each test
        /// rather than once for the class.
        /// </summary>
        public ReportStockTests() { Db.LoginAdmin(); }

        /// <summary>
        /// Saves a material with base unit KG, common unit PCS, density 7.85 and no extra units,
        /// and returns the ID it was saved under.
        /// </summary>
        static string NewMaterial()
        {
            var id = Db.NewCode("M");
            new SM2.BLL.BASE_MATERIALS().Save(new SM2.Model.BASE_MATERIALS { ID = id, NAME = "钢板" + id, UNIT = "KG", COMMON_UNIT = "PCS", DENSITY = 7.85, CREATED = "admin", CREATE_TIME = DateTime.Now }, new List<BASE_MATERIALS_UNIT>());
            return id;
        }

        static double Balance(string material)
        {
            return Convert.ToDouble(Db.Scalar("SELECT ISNULL(SUM(BASE_BALANCE),0) FROM STOCK_INVENTORY WHERE MATERIAL_ID=@M", new SqlParameter("@M", material)));
        }

        static object[] Column(Form f, string grid, int col)
        {
            // Returns one column's values in row order and leaves out the trailing new-record row
            // of an editable grid.
            return Ui.Find<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[col].Value).ToArray();
        }

        static void Click(Form f, string button) { Ui.Find<Button>(f, button).PerformClick(); }

        [Fact]
        public void OutReportWithAHandPickedTemplateShowsTheDataAndParametersAndKeepsItsFolder()
        {
            // Picked from the temp folder itself: Mono's file dialog fails on a remembered folder that is gone.
            var name = Db.NewCode("Rpt");
            var file = Path.Combine(Path.GetTempPath(), name + ".frx");
            File.WriteAllText(file, "<Report/>");
            // Keeps the current ReportConfig.ini text in memory and removes the file, so the run
            // starts with no stored OUT PATH. The finally block writes the old text back, or
            // deletes the file if there was none before.
            var ini = Path.Combine(Application.StartupPath, "ReportConfig.ini");
            var iniText = File.Exists(ini) ? File.ReadAllText(ini) : null;
            File.Delete(ini);
            // Each closed preview adds one dictionary that maps each tab page name to the
            // flattened cells of that page's grid. shown[0] and shown[1] therefore belong to the
            // first and second OutReport call.
            var shown = new List<Dictionary<string, object[]>>();
            string path = null;
            try
            {
                Ui.Run(() =>
                {
                    Ui.OnDialog<Form>(f =>
                    {
                        // The shown form's private owner field holds the dialog that created it.
                        // Only an OpenFileDialog gets the picked path; every other form is read as
                        // a report preview.
                        var dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        if (dialog is OpenFileDialog)
                        {
                            Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                            ((ComboBox)field("fileNameComboBox")).Text = file;
                            // Mono lists the folder on a thread that posts to the dialog; closing it first ends the run.
                            var vfs = field("vfs");
                            ((System.Threading.Thread)vfs.GetType().GetField("worker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vfs))?.Join();
                            // The open button is clicked through BeginInvoke, so the click runs
                            // from the message loop after this handler has returned.
                            f.BeginInvoke((Action)(() => ((Button)field("openSaveButton")).PerformClick()));
                            return;
                        }
                        // Takes the first control to be a TabControl whose pages each hold a grid
                        // first. Cells are read row by row, left to right, so a name/value grid
                        // flattens to name, value, name, value.
                        shown.Add(((TabControl)f.Controls[0]).TabPages.Cast<TabPage>().ToDictionary(p => p.Name,
                            p => ((DataGridView)p.Controls[0]).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).SelectMany(r => r.Cells.Cast<DataGridViewCell>().Select(x => x.Value)).ToArray()));
                        f.Close();
                    });
                    var ds = new DataSet();
                    ds.Tables.Add("SALE").Columns.Add("SN");
                    ds.Tables[0].Rows.Add("SO001");
                    SM2.Win.Helper.OutReport(ds, name, new General { ID = "Unit", Name = "kg" });
                    SM2.Win.Helper.OutReport(name, new List<General> { new General { ID = "1", Name = "钢板" } });
                });
                // Read after the run, with an empty string when the key is absent. The assert
                // expects the folder of the picked template.
                path = new Obvevel.Plug.IniFiles("ReportConfig.ini").ReadString("OUT", "PATH", "");
            }
            finally
            {
                if (iniText == null) File.Delete(ini); else File.WriteAllText(ini, iniText);
                File.Delete(file);
            }
            Assert.Equal(2, shown.Count);
            Assert.Equal(new object[] { "SO001" }, shown[0]["ds.SALE"]);
            // The Parameters page holds Printd, the admin id, then dic_ plus the General ID (Unit)
            // with its Name (kg).
            Assert.Equal(new object[] { "Printd", Db.AdminId, "dic_Unit", "kg" }, shown[0]["Parameters"]);
            Assert.Equal(new object[] { "1", "钢板" }, shown[1]["data0"]);
            Assert.Equal(Path.GetDirectoryName(file), path);
        }

        [Fact]
        public void StocktakingSheetTwoPostsTheCountOfPickedMaterialsAgainstTheirBook()
        {
            string m1 = NewMaterial(), m2 = NewMaterial();
            var bill = new SM2.Model.STOCK_BILL { IsNew = true, ID = Guid.NewGuid(), SN = SM2.BLL.Helper.GetSn("STOCK_BILL"), TYPE = "+", STORAGE_ID = "01", CREATED = "admin", CREATE_TIME = DateTime.Now, IS_VERIFY = true };
            // m1 gets 20 KG into storage 01 from a verified "+" bill. m2 gets nothing, so its book
            // quantity is 0.
            new SM2.BLL.STOCK_BILL().Save(bill, null, new List<STOCK_BILL_LINE> { new STOCK_BILL_LINE { IsNew = true, ID = Guid.NewGuid(), PID = bill.ID, MATERIAL_ID = m1, STORAGE_ID = "01", IN_QTY = 20, BASE_IN_QTY = 20, UNIT_ID = "KG", BASE_UNIT_ID = "KG" } });
            System.Threading.Thread.Sleep(200);
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var f = Ui.Open(main, "c盘点单2ToolStripMenuItem");
                ((SM2.Model.StockAdjust)Ui.Get<BindingSource>(f, "binmod").Current).StorageID = "01";
                Ui.OnDialog<SM2.Win.Base.frmMaterialsList>(p =>
                {
                    var pg = Ui.Get<DataGridView>(p, "dgv1");
                    // Finds the ID column by DataPropertyName, not by position. Moving the current
                    // cell can select a row, so ClearSelection runs afterwards, leaving exactly
                    // the two new materials selected when select is clicked.
                    int col = pg.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "ID").Index;
                    var rows = pg.Rows.Cast<DataGridViewRow>().Where(r => m1.Equals(r.Cells[col].Value) || m2.Equals(r.Cells[col].Value)).ToList();
                    pg.CurrentCell = rows.Last().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    pg.ClearSelection();
                    rows.ForEach(r => r.Selected = true);
                    Ui.Get<ToolStripMenuItem>(p, "selectToolStripMenuItem").PerformClick();
                });
                Click(f, "btnSelectM");
                Ui.Pump(f);
                var g = Ui.Get<DataGridView>(f, "dgv1");
                foreach (DataGridViewRow r in g.Rows)
                {
                    // The current cell is moved onto each count cell before its value is set. m1
                    // is counted as 25 and every other row as 40.
                    g.CurrentCell = r.Cells["dgvB_BASE_QTY"];
                    r.Cells["dgvB_BASE_QTY"].Value = m1.Equals(r.Cells["dgvMATERIAL_ID"].Value) ? 25d : 40d;
                }
                Ui.Pump(f);
                Click(f, "btnSave");
                Click(f, "btnLock");
                Click(f, "btnPost");
                Assert.Contains("--过帐完成--", Ui.Messages);
            });
            // Posting brings each balance to the counted value: m1 from its book of 20 to 25, m2
            // from 0 to 40.
            Assert.Equal(25, Balance(m1));
            Assert.Equal(40, Balance(m2));
        }

        [Fact]
        public void SaleGrossProfitShowsASaleLineOnceWhenTwoPurchasePricesShareTheLatestTime()
        {
            string c = Db.NewCode("C"), m = NewMaterial();
            new SM2.BLL.BASE_CUSTOMERS().Save(new BASE_CUSTOMERS { ID = c, SNAME = c, FNAME = "客户" + c, CURRENCY = "CNY", PAYMENT_PERIOD = "30", TAX = 13, CHECK_START_DATE = 1, IS_USE = true });
            var time = DateTime.Now.AddMinutes(-1);
            // Both verified prices carry the same CREATE_TIME, so neither is strictly the latest
            // for the material.
            foreach (var price in new[] { 5.65, 6.78 })
                new SM2.BLL.BASE_VENDOR_PRICE().Save(new BASE_VENDOR_PRICE { ID = Guid.NewGuid(), MATERIALS_ID = m, CURRENCY_ID = "CNY", TAX_RATE = 13, PRICE = price, IS_VERIFY = true, CREATE_TIME = time });
            var mod = new SM2.Model.SALE_OUT { ID = Guid.NewGuid(), IsNew = true, TYPE = "-", IS_LOCK = "N", CUSTOMER_ID = c, CUSTOMER_NAME = "客户" + c, CURRENCY_ID = "CNY", TAX_RATE = 13, RATE = 1, PAYMENT_PERIOD = "30" };
            new SM2.BLL.SALE_OUT().Save(mod, null, new List<SALE_OUT_LINE> { new SALE_OUT_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = m, MATERIAL_NAME = m, THICKNESS = 10, WIDTH = 100, LENGTH = 1000, QTY = 5, DENSITY = 7.85, BASE_QTY = 39.25, WEIGHED = 39.25, PRICE = 10, AMOUNT = 392.5, BASE_CURRENCY_AMOUNT = 392.5 } });
            var amounts = new List<object>();
            Ui.Run(() =>
            {
                // Opened from the menu without Ui.Open's painting: Mono's paint of conDgv's row numbers fails.
                var main = Ui.ShowMain();
                Ui.Get<ToolStripMenuItem>(main, "c销售毛利明细表ToolStripMenuItem").PerformClick();
                var f = Ui.Get<TabControl>(main, "tabConMain").SelectedTab.Controls.OfType<Form>().Single();
                amounts.AddRange(((DataTable)Ui.Get<BindingSource>(f, "bin1").DataSource).Rows.Cast<DataRow>().Where(r => c.Equals(r["CUSTOMER_ID"])).Select(r => r["SaleAmount"]));
            });
            // A single value means the two tied prices did not double the sale line. 347.35 is
            // 392.5 / 1.13, rounded to two places.
            Assert.Equal(new object[] { 347.35 }, amounts);
        }
    }
}
