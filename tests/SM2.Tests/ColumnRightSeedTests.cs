/*
 * Checks that the column rights seeded for list forms take effect. Each listed table ID is opened
 * through its main-menu item and must have a grid column for every seeded column. The gross-profit
 * cost columns must be hidden from a user who lacks the right they are set to. Tests overwrite the
 * stored rights through Save and restore them in finally from the unchanged models read at the
 * start.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Plug;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    public class ColumnRightSeedTests
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test starts logged in as admin.
        /// </summary>
        public ColumnRightSeedTests() { Db.LoginAdmin(); }

        /// <summary>The table ID each list reads its column rights under, and the menu item that opens it.</summary>
        static readonly Dictionary<string, string> Forms = new Dictionary<string, string>
        {
            { "SaleCheck", "o销售对帐清单ToolStripMenuItem" },
            { "PurchaseCheck", "采购对帐清单ToolStripMenuItem" },
            { "CASaleInvoiceList", "销售发票清单ToolStripMenuItem" },
            { "CAPurchaseInvoiceList", "采购发票清单ToolStripMenuItem" },
            { "CAReceivablesList", "收款记录ToolStripMenuItem" },
            { "CAPaymentList", "付款记录ToolStripMenuItem" },
            { "frmSaleGrossProfit", "c销售毛利明细表ToolStripMenuItem" },
            { "frmSaleGrossProfitToday", "d销售毛利按日汇总ToolStripMenuItem" },
            { "StockAdjust", "盘点记录ToolStripMenuItem" },
            { "frmCAReceivablePlanBaseCurrency", "b未收款计划本位币ToolStripMenuItem" },
        };

        /// <summary>Saves each column as the column-rights editor does, with the given right.</summary>
        static void Save(IEnumerable<M.SYS_TABLE_COLUMN> cols, Func<M.SYS_TABLE_COLUMN, string> right)
        {
            // The list is materialised first, and each save writes a fresh model copying the
            // column's key and display fields. The passed models therefore keep their original
            // RIGHT_ID for the restore.
            foreach (var c in cols.ToList())
                new BLL.SYS_TABLE_COLUMN().Save(new M.SYS_TABLE_COLUMN { TABLE_ID = c.TABLE_ID, COLUMN_ID = c.COLUMN_ID, DIALECT_ID = c.DIALECT_ID, NAME = c.NAME, IS_PRIMARY = c.IS_PRIMARY, SORT = c.SORT, RIGHT_ID = right(c) });
        }

        /// <summary>
        /// Logs in as the given user and reloads the rights before the main window opens. It
        /// returns, in order, whether the cost price, cost and gross profit columns are visible.
        /// </summary>
        static bool[] GrossProfitCostsShown(string user, string pwd)
        {
            Assert.True(new BLL.Login().LoginVerify(user, pwd));
            BLL.Login.GetUserRight();
            bool[] shown = null;
            Ui.Run(() =>
            {
                var dgv = Ui.Get<DataGridView>(Ui.Open(Ui.ShowMain(), "c销售毛利明细表ToolStripMenuItem"), "dgv1");
                shown = new[] { "dgvCostPrice", "dgvCost", "dgvGrossProfit" }.Select(n => dgv.Columns[n].Visible).ToArray();
            });
            return shown;
        }

        [Fact]
        public void GrossProfitHidesCostColumnsFromAUserWithoutTheirRight()
        {
            var cols = new BLL.SYS_TABLE_COLUMN().GetListByTbName("frmSaleGrossProfit", "CHS").Where(c => new[] { "CostPrice", "Cost", "GrossProfit" }.Contains(c.COLUMN_ID)).ToList();
            Assert.Equal(3, cols.Count);
            var user = Db.NewCode("U");
            // A fresh user whose password is stored through DESEncrypt.GetMD5 and later logged in
            // with the plain text pw.
            new BLL.SYS_USER().Save(new M.SYS_USER { ID = user, NAME = "毛利", PWD = DESEncrypt.GetMD5("pw"), IS_USE = true, CREATE_TIME = DateTime.Now, LOGIN_TIME = DateTime.Now });
            // The user is given CA501 only.
            BLL.Helper.ExecuteNonQuery("INSERT INTO SYS_USER_RIGHT (USER_ID, RIGHT_ID) VALUES (@USER_ID, 'CA501')", new SqlParameter("@USER_ID", user));
            // The three cost columns now require PURCA01, which this user does not hold.
            Save(cols, c => "PURCA01");
            try
            {
                Assert.Equal(new[] { false, false, false }, GrossProfitCostsShown(user, "pw"));
                // The admin login is expected to see all three.
                Assert.Equal(new[] { true, true, true }, GrossProfitCostsShown(Db.AdminId, Db.AdminPassword));
            }
            finally
            {
                Save(cols, c => c.RIGHT_ID);
                // GrossProfitCostsShown leaves its last user logged in, so admin is logged in
                // again.
                Db.LoginAdmin();
            }
        }

        [Fact]
        public void EachListOpensWithARightOnEverySeededColumnAndHasItsGridColumn()
        {
            var tables = Forms.Keys.ToDictionary(t => t, t => new BLL.SYS_TABLE_COLUMN().GetListByTbName(t, "CHS"));
            Assert.All(tables, t => Assert.NotEmpty(t.Value));
            // Every seeded column is given a right, so opening each list applies a right to each
            // of its columns.
            foreach (var t in tables.Values) Save(t, c => "PURCA01");
            try
            {
                Ui.Run(() =>
                {
                    var main = Ui.ShowMain();
                    foreach (var t in tables)
                    {
                        var dgv = Ui.Find<DataGridView>(Ui.Open(main, Forms[t.Key]), "dgv1");
                        // Each seeded column ID must have a grid column named dgv plus the ID; the
                        // message names the table and column that failed.
                        Assert.All(t.Value, c => Assert.True(dgv.Columns.Contains("dgv" + c.COLUMN_ID), t.Key + "." + c.COLUMN_ID));
                    }
                });
            }
            finally
            {
                foreach (var t in tables.Values) Save(t, c => c.RIGHT_ID);
            }
        }
    }
}
