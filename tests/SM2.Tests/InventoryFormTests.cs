using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.Model;
using SM2.Win.Inventory;
using Xunit;

namespace SM2.Tests
{
    public class InventoryFormTests
    {
        const string Storage = "01";

        static string NewMaterial(double? minQty = null)
        {
            var id = Db.NewCode("M");
            new SM2.BLL.BASE_MATERIALS().Save(new SM2.Model.BASE_MATERIALS { ID = id, NAME = "钢板" + id, UNIT = "KG", COMMON_UNIT = "PCS", DENSITY = 7.85, MIN_QTY = minQty, CREATED = "admin", CREATE_TIME = DateTime.Now }, new List<BASE_MATERIALS_UNIT>());
            return id;
        }

        static double Balance(string material)
        {
            return Convert.ToDouble(Db.Scalar("SELECT ISNULL(SUM(BASE_BALANCE),0) FROM STOCK_INVENTORY WHERE MATERIAL_ID=@M", new SqlParameter("@M", material)));
        }

        static int Count(string sql, object id)
        {
            return Convert.ToInt32(Db.Scalar(sql, new SqlParameter("@ID", id)));
        }

        /// <summary>
        /// 以出入库单直接入库(已审核)
        /// </summary>
        static Guid StockIn(string material, double qty, bool verify = true)
        {
            var bill = new SM2.Model.STOCK_BILL { IsNew = true, ID = Guid.NewGuid(), SN = SM2.BLL.Helper.GetSn("STOCK_BILL"), TYPE = "+", STORAGE_ID = Storage, CREATED = "admin", CREATE_TIME = DateTime.Now, IS_VERIFY = verify };
            new SM2.BLL.STOCK_BILL().Save(bill, null, new List<STOCK_BILL_LINE> { new STOCK_BILL_LINE { IsNew = true, ID = Guid.NewGuid(), PID = bill.ID, MATERIAL_ID = material, STORAGE_ID = Storage, IN_QTY = qty, BASE_IN_QTY = qty, UNIT_ID = "PCS", BASE_UNIT_ID = "KG" } });
            return bill.ID;
        }

        static void Cell(DataGridView g, int row, string col, object value)
        {
            g.CurrentCell = g[col, row];
            g[col, row].Value = value;
        }

        static void Click(Form f, string button)
        {
            Ui.Find<Button>(f, button).PerformClick();
        }

        [Fact]
        public void StockBillWithTwoLinesIsSavedVerifiedAndThenRefusesEditsAndDeletion()
        {
            Db.LoginAdmin();
            string m1 = NewMaterial(), m2 = NewMaterial();
            Ui.Run(() =>
            {
                var f = new frmStockBill();
                f.Show();
                var mod = (SM2.Model.STOCK_BILL)Ui.Get<BindingSource>(f, "binmod").Current;
                mod.STORAGE_ID = Storage;
                var g = Ui.Get<DataGridView>(f, "dgv1");
                Click(f, "btnLineAdd");
                Cell(g, 0, "dgvMATERIAL_ID", m1);
                Cell(g, 0, "dgvIN_QTY", 5d);
                Cell(g, 0, "dgvBASE_IN_QTY", 50d);
                Click(f, "btnLineAdd");
                Cell(g, 1, "dgvMATERIAL_ID", m2);
                Cell(g, 1, "dgvIN_QTY", 3d);
                Cell(g, 1, "dgvBASE_IN_QTY", 30d);
                Assert.Equal("钢板" + m1, g["dgvMATERIAL_NAME", 0].Value);
                Click(f, "btnSave");
                Assert.Contains(Ui.Messages, m => m.Contains("保存成功"));
                Assert.Equal(Storage, Db.Scalar("SELECT STORAGE_ID FROM STOCK_BILL WHERE ID=@ID", new SqlParameter("@ID", mod.ID)));

                Click(f, "btnVerify");
                Assert.True((bool)Db.Scalar("SELECT IS_VERIFY FROM STOCK_BILL WHERE ID=@ID", new SqlParameter("@ID", mod.ID)));
                Assert.Equal(50, Balance(m1));
                Assert.Equal(30, Balance(m2));

                Assert.False(Ui.Find<Button>(f, "btnSave").Enabled);
                Assert.False(Ui.Find<Button>(f, "btnDelete").Enabled);
                Assert.True(g.ReadOnly);
                Ui.Call(f, "btnDelete_Click", null, EventArgs.Empty);
                Assert.Equal(2, Count("SELECT COUNT(1) FROM STOCK_BILL_LINE WHERE PID=@ID", mod.ID));
            });
        }
    }
}
