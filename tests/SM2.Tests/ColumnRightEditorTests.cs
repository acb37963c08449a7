/*
 * Checks the column-rights editor opened from the main menu, on the right cell of the PRICE column
 * of SALE_ORDER_LIST_VIEW. The cell must show the right's name and keep its stored ID when the
 * user only passes through it. It must store a newly picked ID, and store null when the first
 * drop-down item is picked. The stored right is changed for the test and put back in finally.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SM2.Tests
{
    public class ColumnRightEditorTests
    {
        const string Table = "SALE_ORDER_LIST_VIEW";

        static string Stored()
        {
            // Reads the right stored for PRICE in the CHS dialect, where the editor saves.
            return new BLL.SYS_TABLE_COLUMN().GetModed(Table, "PRICE", "CHS").RIGHT_ID;
        }

        static int PriceRow(DataGridView dgv)
        {
            // Matches by the bound model's COLUMN_ID rather than by row position.
            return dgv.Rows.Cast<DataGridViewRow>().First(r => ((Model.SYS_TABLE_COLUMN)r.DataBoundItem).COLUMN_ID == "PRICE").Index;
        }

        /// <summary>Enters PRICE's right cell for editing, lets pick choose in the drop-down, then moves to the next row and saves.</summary>
        static void PassThroughAndSave(Form f, System.Action<ComboBox> pick)
        {
            var dgv = Ui.Find<DataGridView>(f, "dgv1");
            int row = PriceRow(dgv);
            dgv.CurrentCell = dgv["dgvRIGHT_ID", row];
            // BeginEdit(true) selects the cell's contents. Pumping lets the grid create its
            // drop-down editing control before it is cast.
            dgv.BeginEdit(true);
            Ui.Pump(f);
            pick((ComboBox)dgv.EditingControl);
            // Leaving for the next row commits the edit, so PRICE must not be the last row.
            dgv.CurrentCell = dgv["dgvRIGHT_ID", row + 1];
            Ui.Pump(f);
            Ui.Find<Button>(f, "btnSave").PerformClick();
            Ui.Pump(f);
        }

        [Fact]
        public void RightCellShowsTheNameAndKeepsItUntilAnotherIsPicked()
        {
            Db.LoginAdmin();
            var bll = new BLL.SYS_TABLE_COLUMN();
            var price = bll.GetModed(Table, "PRICE", "CHS");
            string old = price.RIGHT_ID;
            price.RIGHT_ID = "SALE103";
            bll.Save(price);
            string name = (string)Db.Scalar("SELECT NAME FROM SYS_RIGHT WHERE ID=@ID", new SqlParameter("@ID", "SALE103"));
            string shown = null, passed = null, picked = null, cleared = null;
            try
            {
                Ui.Run(() =>
                {
                    var main = Ui.ShowMain();
                    var f = Ui.Open(main, "cToolStripMenuItem");
                    Ui.Find<ComboBox>(f, "cboxTable").SelectedValue = Table;
                    Ui.Pump(f);
                    var dgv = Ui.Find<DataGridView>(f, "dgv1");
                    shown = (string)dgv["dgvRIGHT_ID", PriceRow(dgv)].FormattedValue;

                    // The first pass picks nothing, so the stored SALE103 must survive a save.
                    PassThroughAndSave(f, c => { });
                    passed = Stored();
                    PassThroughAndSave(f, c => c.SelectedValue = "SALE101");
                    picked = Stored();
                    PassThroughAndSave(f, c => c.SelectedIndex = 0);
                    cleared = Stored();
                });
            }
            finally
            {
                price.RIGHT_ID = old;
                bll.Save(price);
            }
            // Expected: the name of SALE103 shown in the cell, SALE103 kept, SALE101 picked, then
            // null for the first item.
            Assert.Equal(new[] { name, "SALE103", "SALE101", null }, new[] { shown, passed, picked, cleared });
        }
    }
}
