/*
 * xUnit creates a new instance for each test, so each test gets its own admin login, its own list
 * of template files to remove, and its own check of whether the Report folder existed beforehand.
 * The tests register their dialog handlers through Ui.OnDialog before calling the helper that
 * shows the dialog. They then read what each dialog displayed and close or confirm it so the
 * helper call can return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SM2.Model;
using Xunit;
using Helper = SM2.Win.Helper;

namespace SM2.Tests
{
    /// <summary>
    /// The jobs of SM2.Win.Helper: right checks and reports. Reports are looked up in
    /// Application.StartupPath + "\Report\" (the tests' output folder, where test.sh runs the xunit console); the
    /// templates a test needs are made there and removed afterwards.
    /// </summary>
    public class WinHelperTests : IDisposable
    {
        private static readonly string reportDir = Path.Combine(Application.StartupPath, "Report");
        /// <summary>
        /// Field initializers run before the constructor body creates the folder, so this records
        /// whether it existed beforehand. The folder is removed only if this instance made it and
        /// it is empty.
        /// </summary>
        private readonly bool madeDir = !Directory.Exists(reportDir);
        private readonly List<string> made = new List<string>();

        public WinHelperTests()
        {
            Db.LoginAdmin();
            Directory.CreateDirectory(reportDir);
        }

        public void Dispose()
        {
            made.ForEach(File.Delete);
            if (madeDir && !Directory.EnumerateFileSystemEntries(reportDir).Any()) Directory.Delete(reportDir);
        }

        /// <summary>
        /// Writes one minimal template per variant, named name + variant + ".frx". For example
        /// NewReport("", "2") with name RptA writes RptA.frx and RptA2.frx and returns RptA.
        /// </summary>
        private string NewReport(params string[] variants)
        {
            var name = Db.NewCode("Rpt");
            foreach (var v in variants)
            {
                var path = Path.Combine(reportDir, name + v + ".frx");
                File.WriteAllText(path, "<Report/>");
                made.Add(path);
            }
            return name;
        }

        /// <summary>
        /// A single SALE table holding one SN value, SO001, which the preview must list under the
        /// grid named ds.SALE.
        /// </summary>
        private static DataSet Sales()
        {
            var ds = new DataSet();
            var t = ds.Tables.Add("SALE");
            t.Columns.Add("SN");
            t.Rows.Add("SO001");
            return ds;
        }

        /// <summary>
        /// Skips the grid's new-row placeholder so only real values are compared.
        /// </summary>
        private static object[] Column(Form f, string grid, int col)
        {
            return Ui.Find<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[col].Value).ToArray();
        }

        [Fact]
        public void CheckRightGrantsAHeldRightAndRefusesAnother()
        {
            Ui.Run(() =>
            {
                // A held right passes without a message. A missing one fails and shows exactly one
                // message naming the code in brackets.
                Assert.True(Helper.CheckRight("SALE102"));
                Assert.Empty(Ui.Messages);
                Assert.False(Helper.CheckRight("NO_SUCH_RIGHT"));
                Assert.Contains("[NO_SUCH_RIGHT]", Ui.Messages.Single());
            });
        }

        [Fact]
        public void OutReportShowsTheDataAndParametersOfBothOverloads()
        {
            var name = NewReport("");
            var shown = new List<Form>();
            var seen = new Dictionary<string, object[]>();
            Ui.Run(() =>
            {
                Ui.OnDialog<Form>(f =>
                {
                    shown.Add(f);
                    // The first preview comes from the DataSet overload and the second from the
                    // list overload. Closing each one lets the next call run.
                    if (shown.Count == 1)
                    {
                        seen["ds.SALE"] = Column(f, "ds.SALE", 0);
                        seen["names"] = Column(f, "Parameters", 0);
                        seen["values"] = Column(f, "Parameters", 1);
                    }
                    else
                    {
                        seen["data0"] = Column(f, "data0", 1);
                        seen["data1"] = Column(f, "data1", 1);
                    }
                    f.Close();
                });
                // The General item must appear as the parameter dic_Unit with value kg, next to
                // Printd, which holds the admin's ID.
                Helper.OutReport(Sales(), name, new General { ID = "Unit", Name = "kg" });
                // Each list becomes its own table, data0 and data1, with Name read from column 1.
                Helper.OutReport(name, new List<General> { new General { ID = "1", Name = "钢板" } }, new List<General> { new General { ID = "2", Name = "铝板" } });
            });
            Assert.Equal(2, shown.Count);
            Assert.All(shown, f => Assert.Equal("frmReportPreview", f.Name));
            Assert.Equal(new object[] { "SO001" }, seen["ds.SALE"]);
            Assert.Equal(new object[] { "Printd", "dic_Unit" }, seen["names"]);
            Assert.Equal(new object[] { Db.AdminId, "kg" }, seen["values"]);
            Assert.Equal(new object[] { "钢板" }, seen["data0"]);
            Assert.Equal(new object[] { "铝板" }, seen["data1"]);
        }

        [Fact]
        public void OutReportWithSeveralTemplatesShowsTheOneChosen()
        {
            var name = NewReport("", "2");
            string[] offered = null;
            string title = null;
            Ui.Run(() =>
            {
                // Two templates for one name bring up the selection dialog, which must offer both.
                // The test picks the one ending in 2.
                Ui.OnDialog<SM2.Win.Sys.frmReportSelection>(f =>
                {
                    var lst = Ui.Find<ListBox>(f, "lstReport");
                    offered = lst.Items.Cast<string>().ToArray();
                    lst.SelectedItem = offered.Single(n => n.EndsWith(name + "2"));
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                });
                Ui.OnDialog<Form>(f => { title = f.Text; f.Close(); });
                Helper.OutReport(Sales(), name);
            });
            Assert.Equal(2, offered.Length);
            // The preview title ends with the chosen template's file name.
            Assert.EndsWith(name + "2.frx", title);
        }

        [Fact]
        public void EditReportOpensTheDesignerAndTellsWhereAMissingTemplateBelongs()
        {
            var name = NewReport("");
            var missing = Db.NewCode("Rpt");
            string path = null;
            var titles = new List<string>();
            Ui.Run(() =>
            {
                // For a missing template the input box is prefilled with the path where the
                // template belongs, and the test accepts it.
                Ui.OnDialog<SM2.Win.frmInputBox>(b =>
                {
                    path = Ui.Find<TextBox>(b, "txtValue").Text;
                    Ui.Find<Button>(b, "btnOK").PerformClick();
                });
                Ui.OnDialog<Form>(f => { titles.Add(f.Text); f.Close(); });
                Helper.EditReport(Sales(), missing);
                Helper.EditReport(Sales(), name);
            });
            Assert.Equal(Application.StartupPath + "\\Report\\" + missing + ".frx", path);
            Assert.Equal(2, titles.Count);
            // The designer opened for the missing template has an empty file part in its title.
            // The one for an existing template ends with that template's path.
            Assert.Equal("报表设计 - ", titles[0]);
            Assert.EndsWith(name + ".frx", titles[1]);
        }
    }
}
