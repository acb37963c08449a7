/*
 * Calls purchasing and sales rules in the BLL directly and checks the rows they leave behind.
 * WithConfig switches SYS_CONFIG keys to Y and logs in again so the BLL reads them, then resets
 * them in finally. The tests save orders with fixed lines from OrderLine, along with
 * reconciliations and receipts. They check vendor and customer prices, a price row right, the
 * numbers and creation times kept on resave, and the dimensions stock is filed under.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SM2.BLL;
using Xunit;
using M = SM2.Model;

namespace SM2.Tests
{
    /// <summary>
    /// Purchasing and sales rules of the BLL, called as the forms call them.
    /// </summary>
    public class PurchaseSaleRuleTests
    {
        public PurchaseSaleRuleTests() { Db.LoginAdmin(); }

        static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray()));
        }

        /// <summary>Sets SYS_CONFIG values as 系统参数 does and logs in again to load them; runs the body and puts the seeded "N" back.</summary>
        static void WithConfig(Action body, params string[] keysSetToY)
        {
            try
            {
                foreach (var k in keysSetToY) Db.Scalar("UPDATE SYS_CONFIG SET VALUE='Y' WHERE ID=@ID", new SqlParameter("@ID", k));
                // Logging in again loads the changed values; without it, body would run under the
                // old settings.
                Db.LoginAdmin();
                body();
            }
            finally
            {
                foreach (var k in keysSetToY) Db.Scalar("UPDATE SYS_CONFIG SET VALUE='N' WHERE ID=@ID", new SqlParameter("@ID", k));
                // The second login loads the reset values for the tests that follow.
                Db.LoginAdmin();
            }
        }

        static M.PURCHASE_ORDER_LINE OrderLine(Guid id, string material, double price)
        {
            // BASE_QTY 15.7 is 2 pieces at 7.85 each, and SIZE spells out the same 10*100*1000
            // that the dimensions give.
            return new M.PURCHASE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = id, MATERIAL_ID = material, MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 100, LENGTH = 1000, DENSITY = 7.85, SIZE = "10*100*1000", QTY = 2, BASE_QTY = 15.7, PRICE = price, UNIT_ID = "PCS", BASE_UNIT_ID = "KG", DELIVERY = DateTime.Today };
        }

        [Fact]
        public void PurchaseOrderSaveRefreshesVendorPricesUnderThePurchaseSetting()
        {
            // The vendor code is never saved as a vendor; only its price rows are counted.
            var vendor = Db.NewCode("V");
            WithConfig(() =>
            {
                var mod = new M.PURCHASE_ORDER { ID = Guid.NewGuid(), IsNew = true, VENDOR_ID = vendor, VENDOR_NAME = "供应商", CURRENCY_ID = "CNY", TAX_RATE = 13, IS_LOCK = "N", PAYMENT_PERIOD = "30" };
                // Two lines of two different materials, at prices 4 and 5, are expected to produce
                // one vendor price row each.
                new SM2.BLL.PURCHASE_ORDER().Save(mod, null, new List<M.PURCHASE_ORDER_LINE> { OrderLine(mod.ID, BllJobTests.NewMaterial(), 4), OrderLine(mod.ID, BllJobTests.NewMaterial(), 5) });
            }, "PurchaseOrderSaveUpdatePrice");
            Assert.Equal(2, Count("SELECT COUNT(*) FROM BASE_VENDOR_PRICE WHERE VENDOR_ID=@p0", vendor));
        }

        [Fact]
        public void SaleOrderSaveSkipsAnUnpricedLineAndUpdatesThePricesAfterIt()
        {
            var customer = Db.NewCode("C");
            string unpriced = BllJobTests.NewMaterial(), priced = BllJobTests.NewMaterial();
            WithConfig(() =>
            {
                var mod = new M.SALE_ORDER { ID = Guid.NewGuid(), IsNew = true, CUSTOMER_ID = customer, CUSTOMER_NAME = "客户", CURRENCY_ID = "CNY", PAYMENT_PERIOD = "30", TAX_RATE = 13, IS_LOCK = "N" };
                // PRICE = i * 8 gives the first material 0 and the second 8, so the first line
                // carries no price.
                var lines = new[] { unpriced, priced }.Select((m, i) => new M.SALE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = m, MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 200, LENGTH = 1000, DENSITY = 7.85, QTY = 2, PRICE = i * 8, UNIT_ID = "PCS", BASE_UNIT_ID = "KG", IS_READY = "N" }).ToList();
                new SM2.BLL.SALE_ORDER().Save(mod, null, lines);
            }, "SaleOrderSaveUpdatePrice");
            // Only the priced material's row is checked, at the price of 8 its line carried.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@p0 AND MATERIALS_ID=@p1 AND PRICE=8", customer, priced));
        }

        [Fact]
        public void SalePriceRowRightLetsTheUserSeeTheCustomersPrices()
        {
            var customer = Db.NewCode("C");
            // The row right lists the customer in IDS for the logged-in user under control
            // SalePrice.
            Db.Scalar("INSERT INTO SYS_USER_TABLE_ROW_RIGHT (ID, USER_ID, CONTROL_ID, IDS) VALUES (@ID, @USER_ID, 'SalePrice', @IDS)",
                new SqlParameter("@ID", Guid.NewGuid()), new SqlParameter("@USER_ID", Login.User.ID), new SqlParameter("@IDS", customer));
            Assert.True(new SM2.BLL.SALE_ORDER().IsViewPrice(customer));
            // A fresh customer code that is not in IDS is expected to be refused.
            Assert.False(new SM2.BLL.SALE_ORDER().IsViewPrice(Db.NewCode("C")));
        }

        [Fact]
        public void ReconciliationsSavedAgainKeepTheirNumberAndCreator()
        {
            var pbll = new SM2.BLL.PurchaseCheck();
            var p = new M.PurchaseCheck { ID = Guid.NewGuid(), IsNew = true, VendorID = Db.NewCode("V"), CurrencyID = "CNY", PaymentPeriod = "30", PaymentDate = DateTime.Today, TaxRate = 13, ExchangeRate = 1, IsLock = "N" };
            pbll.Save(p, null, new List<M.PurchaseCheckLine> { new M.PurchaseCheckLine { ID = p.ID, ROWID = Guid.NewGuid(), OROWID = Guid.NewGuid(), IsNew = true, Qty = 1, Price = 10, Amount = 10 } });
            var sbll = new SM2.BLL.SaleCheck();
            var s = new M.SaleCheck { ID = Guid.NewGuid(), IsNew = true, CustomerID = Db.NewCode("C"), CurrencyID = "CNY", PaymentPeriod = "30", PaymentDate = DateTime.Today, TaxRate = 13, ExchangeRate = 1, IsLock = "N" };
            sbll.Save(s, null, new List<M.SaleCheckLine> { new M.SaleCheckLine { ID = s.ID, ROWID = Guid.NewGuid(), OROWID = Guid.NewGuid(), OutDate = DateTime.Today, IsNew = true, Qty = 1, Price = 10, Amount = 10 } });
            // The creation times stored by the first save are read back for comparison.
            DateTime pTime = pbll.GetModel(p.ID).CreateTime, sTime = sbll.GetModel(s.ID).CreateTime;

            // Each statement is saved again exactly as loaded, with its stored header and lines.
            pbll.Save(pbll.GetModel(p.ID), null, pbll.GetLine(p.ID));
            sbll.Save(sbll.GetModel(s.ID), null, sbll.GetLine(s.ID));
            // p.SN is the number held by p after the first save; the resave must not hand out a
            // new one.
            Assert.Equal(p.SN, pbll.GetModel(p.ID).SN);
            Assert.Equal(pTime, pbll.GetModel(p.ID).CreateTime);
            Assert.Equal(s.SN, sbll.GetModel(s.ID).SN);
            Assert.Equal(sTime, sbll.GetModel(s.ID).CreateTime);
        }

        [Fact]
        public void PostedReceiptPutsStockUnderItsThicknessDensityAndSize()
        {
            var material = BllJobTests.NewMaterial();
            var order = new SM2.BLL.PURCHASE_ORDER();
            var mod = new M.PURCHASE_ORDER { ID = Guid.NewGuid(), IsNew = true, VENDOR_ID = Db.NewCode("V"), VENDOR_NAME = "供应商", CURRENCY_ID = "CNY", TAX_RATE = 13, IS_LOCK = "N", PAYMENT_PERIOD = "30" };
            order.Save(mod, null, new List<M.PURCHASE_ORDER_LINE> { OrderLine(mod.ID, material, 4) });
            // The order is saved but not locked before OrderToIn and Post.
            var receipt = order.OrderToIn(order.GetListByIds(new List<Guid> { mod.ID }));
            var bll = new SM2.BLL.PURCHASE_IN();
            bll.Post(bll.GetModel(receipt), bll.GetLine(receipt));
            var stock = new SM2.BLL.STOCK_BILL().GetInventoryByWhere("MATERIAL_ID=@M", new SqlParameter("@M", material)).Single();
            // Single requires exactly one inventory row for the material, whose dimensions,
            // density and SIZE must equal the order line's.
            Assert.Equal(new object[] { 10.0, 100.0, 1000.0, 7.85, "10*100*1000" }, new object[] { stock.THICKNESS, stock.WIDTH, stock.LENGTH, stock.DENSITY, stock.SIZE });
        }
    }
}
