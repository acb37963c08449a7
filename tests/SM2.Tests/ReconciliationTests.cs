using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SM2.Tests
{
    public class ReconciliationTests
    {
        public ReconciliationTests() { Db.LoginAdmin(); }

        [Fact]
        public void FormsWithAnEmptyDropDownCloseThroughTheirCloseButtonAfterNew()
        {
            var open = new List<string>();
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                foreach (var item in new[] { "采购对帐单ToolStripMenuItem", "n销售对帐ToolStripMenuItem", "其它领料ToolStripMenuItem", "r入库帐ToolStripMenuItem" })
                {
                    var f = Ui.Open(main, item);
                    Ui.Find<Button>(f, "btnAdd").PerformClick();
                    Ui.Pump(f);
                    Ui.Find<Button>(f, "btnClosed").PerformClick();
                    Ui.Pump(main);
                    if (!f.IsDisposed || Ui.Get<TabControl>(main, "tabConMain").TabPages.Cast<TabPage>().Any(t => t.Text == f.Text)) { open.Add(f.Text); f.Dispose(); }
                }
            });
            Assert.Empty(open);
        }
    }
}
