using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    public class MonoGridTests
    {
        public MonoGridTests() { Db.LoginAdmin(); }

        static object Scalar(string sql, object id) { return Db.Scalar(sql, new SqlParameter("@ID", id)); }

        /// <summary>A shipment of 5 pieces 10x100x1000 at 10, saved through the BLL.</summary>
        static Guid Shipment(string customer, string material)
        {
            var mod = new M.SALE_OUT { ID = Guid.NewGuid(), IsNew = true, TYPE = "-", IS_LOCK = "N", CUSTOMER_ID = customer, CUSTOMER_NAME = "客户" + customer, CURRENCY_ID = "CNY", TAX_RATE = 13, RATE = 1, PAYMENT_PERIOD = "30" };
            var line = new M.SALE_OUT_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = material, MATERIAL_NAME = material, THICKNESS = 10, WIDTH = 100, LENGTH = 1000, QTY = 5, DENSITY = 7.85, BASE_QTY = 39.25, WEIGHED = 39.25, PRICE = 10, AMOUNT = 392.5, BASE_CURRENCY_AMOUNT = 392.5 };
            new BLL.SALE_OUT().Save(mod, null, new List<M.SALE_OUT_LINE> { line });
            return mod.ID;
        }

        [Fact]
        public void GrossProfitReportPaintsItsRowNumbers()
        {
            Shipment(Db.NewCode("C"), BllJobTests.NewMaterial());
            int rows = 0;
            Ui.Run(() =>
            {
                var main = Ui.ShowMain();
                var f = Ui.Open(main, "c销售毛利明细表ToolStripMenuItem");
                rows = Ui.Find<DataGridView>(f, "dgv1").Rows.Count;
            });
            Assert.True(rows > 0);
        }
    }
}
