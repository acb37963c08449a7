/*
 * Exercises the BLL classes directly against the database, with no forms: login, document numbers,
 * sale and purchase orders, stock postings, customer prices and exchange rates. The constructor
 * logs in as admin before every test, because xUnit builds a new instance per test. NewMaterial
 * and NewSaleOrder seed fresh rows under unique codes from Db.NewCode so tests do not collide.
 * Several tests chain calls in order: save, reload, convert an order into an out or receipt
 * document, post, then read the resulting quantities.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SM2.BLL;
using SM2.Model;
using Xunit;

namespace SM2.Tests
{
    /// <summary>
    /// The BLL's database jobs, as the forms call them, against the stand-in.
    /// </summary>
    public class BllJobTests
    {
        public BllJobTests()
        {
            Db.LoginAdmin();
        }

        /// <summary>
        /// Saves a material with unit KG, common unit PCS, density 7.85 and no extra unit rows, and
        /// returns its new ID. It is internal so other test classes can reuse it.
        /// </summary>
        internal static string NewMaterial()
        {
            var id = Db.NewCode("M");
            new SM2.BLL.BASE_MATERIALS().Save(new SM2.Model.BASE_MATERIALS { ID = id, NAME = "钢板" + id, UNIT = "KG", COMMON_UNIT = "PCS", DENSITY = 7.85, CREATED = Login.User.ID, CREATE_TIME = DateTime.Now }, new List<BASE_MATERIALS_UNIT>());
            return id;
        }

        /// <summary>
        /// Saves an unlocked sale order for a new customer code with two lines, 2 and 3 pieces of a
        /// 10 x 200 x 1000 plate at price 8, and returns the header ID.
        /// </summary>
        private static Guid NewSaleOrder(string material)
        {
            var mod = new SM2.Model.SALE_ORDER { ID = Guid.NewGuid(), IsNew = true, CUSTOMER_ID = Db.NewCode("C"), CUSTOMER_NAME = "客户", CURRENCY_ID = "CNY", PAYMENT_PERIOD = "30", TAX_RATE = 13, IS_LOCK = "N" };
            var lines = new[] { 2.0, 3.0 }.Select(q => new SALE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = mod.ID, MATERIAL_ID = material, MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 200, LENGTH = 1000, DENSITY = 7.85, QTY = q, PRICE = 8, UNIT_ID = "PCS", BASE_UNIT_ID = "KG", IS_READY = "N" }).ToList();
            new SM2.BLL.SALE_ORDER().Save(mod, null, lines);
            return mod.ID;
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndLoadsRightsAndSettings()
        {
            // Checks a wrong password first, then the admin's real one. Rights, SysConfig and
            // timing tasks are read through GetUserRight after the successful verify.
            Assert.False(new Login().LoginVerify(Db.AdminId, "wrong"));
            Assert.True(new Login().LoginVerify(Db.AdminId, Db.AdminPassword));
            Login.GetUserRight();
            Assert.True(Login.IsRight("SALE102"));
            Assert.False(Login.IsRight("NO_SUCH_RIGHT"));
            Assert.Equal("CNY", Login.SysConfig["BaseCurrency"].VALUE);
            Assert.NotNull(Login.userTimingTasks);
            Assert.Contains("[admin]", Login.User.UserInformation);
        }

        [Fact]
        public void DocumentNumbersIncreasePerTable()
        {
            // Two calls for the same table must give ordinally increasing numbers, and another
            // table's number must differ from the first.
            var first = SM2.BLL.Helper.GetSn("SALE_ORDER");
            var second = SM2.BLL.Helper.GetSn("SALE_ORDER");
            Assert.True(string.CompareOrdinal(second, first) > 0);
            Assert.NotEqual(first, SM2.BLL.Helper.GetSn("PURCHASE_ORDER"));
        }

        [Fact]
        public void SaleOrderIsSavedReloadedLockedAndThenRefusesDeletion()
        {
            var bll = new SM2.BLL.SALE_ORDER();
            var id = NewSaleOrder(NewMaterial());
            var mod = bll.GetModel(id);
            var lines = bll.GetLine(id);
            Assert.False(string.IsNullOrEmpty(mod.SN));
            Assert.Equal(new[] { 1, 2 }, lines.Select(l => l.SORTID).ToArray());
            Assert.Equal(new[] { 2.0, 3.0 }, lines.Select(l => l.OWE_QTY.Value).ToArray());
            bll.Lock(mod);
            Assert.Equal("Y", bll.GetModel(id).IS_LOCK);
            // Once locked, the order cannot be deleted. The exact message is asserted, and the
            // record is still readable afterwards.
            var ex = Assert.Throws<InvalidOperationException>(() => bll.Delete(id));
            Assert.Equal("不可删除审核单据", ex.Message);
            Assert.NotNull(bll.GetModel(id));
        }

        [Fact]
        public void OrderToOutMovesDeliveredAndOwedQuantities()
        {
            var bll = new SM2.BLL.SALE_ORDER();
            var id = NewSaleOrder(NewMaterial());
            SM2.Model.SALE_OUT outMod;
            List<SALE_OUT_LINE> outLines;
            // OrderToOut turns the selected order lines into a sale out document and returns its
            // header and lines through the out parameters. Both lines are copied, the delivered
            // quantities become 2 and 3, and nothing is owed.
            Assert.True(bll.OrderToOut(bll.GetListByIds2(new List<Guid> { id }), out outMod, out outLines));
            Assert.Equal(2, new SM2.BLL.SALE_OUT().GetLineByPID(outMod.ID).Count);
            var lines = bll.GetLine(id);
            Assert.Equal(new[] { 2.0, 3.0 }, lines.Select(l => l.DELIVERY_QTY.Value).ToArray());
            Assert.All(lines, l => Assert.Equal(0, l.OWE_QTY.Value));
            // Raising a delivered line's quantity and saving again keeps what was delivered.
            lines[0].QTY = 5;
            lines[0].IsModify = true;
            bll.Save(bll.GetModel(id), null, lines);
            Assert.Equal(new[] { 2.0, 3.0 }, bll.GetLine(id).Select(l => l.DELIVERY_QTY.Value).ToArray());
            // Line one is now 5 ordered with 2 delivered, so 5 - 2 = 3 is owed. Line two stays at
            // 3 delivered of 3 and owes 0.
            Assert.Equal(new[] { 3.0, 0.0 }, bll.GetLine(id).Select(l => l.OWE_QTY.Value).ToArray());
            // Locking a model that is already marked Y is refused.
            Assert.Throws<InvalidOperationException>(() => { var m = bll.GetModel(id); m.IS_LOCK = "Y"; bll.Lock(m); });
        }

        /// <summary>
        /// Receives and posts a purchase line of 4 pieces of 10 x 200 x 1000 at density 7.85. Stock
        /// must show 4 pieces and 4 x 0.01 x 0.2 x 1 x 1000 x 7.85 = 62.8 base units, with nothing
        /// left owed on the order.
        /// </summary>
        [Fact]
        public void PurchaseOrderToReceiptPostsStockIn()
        {
            var material = NewMaterial();
            var order = new SM2.Model.PURCHASE_ORDER { ID = Guid.NewGuid(), IsNew = true, VENDOR_ID = Db.NewCode("V"), VENDOR_NAME = "供应商", CURRENCY_ID = "CNY", TAX_RATE = 13, IS_LOCK = "N", PAYMENT_PERIOD = "30" };
            var line = new PURCHASE_ORDER_LINE { IsNew = true, ROWID = Guid.NewGuid(), ID = order.ID, MATERIAL_ID = material, MATERIAL_NAME = "钢板", THICKNESS = 10, WIDTH = 200, LENGTH = 1000, DENSITY = 7.85, QTY = 4, BASE_QTY = 62.8, PRICE = 5, UNIT_ID = "PCS", BASE_UNIT_ID = "KG", DELIVERY = DateTime.Today };
            new SM2.BLL.PURCHASE_ORDER().Save(order, null, new List<PURCHASE_ORDER_LINE> { line });
            // OrderToIn returns the new receipt's ID, and Guid.Empty is treated as failure.
            var receiptId = new SM2.BLL.PURCHASE_ORDER().OrderToIn(new SM2.BLL.PURCHASE_ORDER().GetListByIds(new List<Guid> { order.ID }));
            Assert.NotEqual(Guid.Empty, receiptId);
            var inBll = new SM2.BLL.PURCHASE_IN();
            inBll.Post(inBll.GetModel(receiptId), inBll.GetLine(receiptId));
            var stock = new SM2.BLL.STOCK_BILL().GetInventoryByWhere("MATERIAL_ID=@M", new SqlParameter("@M", material)).Single();
            Assert.Equal(4, stock.BALANCE);
            Assert.Equal(Math.Round(4 * 0.01 * 0.2 * 1 * 1000 * 7.85, 2), stock.BASE_BALANCE);
            Assert.Equal(0, new SM2.BLL.PURCHASE_ORDER().GetList(order.ID).Single().OWE_QTY);
            // The receipt of what is still owed weighs that quantity, not the whole order line.
            line = new SM2.BLL.PURCHASE_ORDER().GetList(order.ID).Single();
            line.QTY = 6;
            line.IsModify = true;
            new SM2.BLL.PURCHASE_ORDER().Save(new SM2.BLL.PURCHASE_ORDER().GetModel(order.ID), null, new List<PURCHASE_ORDER_LINE> { line });
            // Raising the line to 6 after 4 were received leaves 2 owed, so the second receipt
            // holds 2 pieces. Its weighed quantity must equal its own base quantity rather than
            // the whole line's.
            var rest = inBll.GetLine(new SM2.BLL.PURCHASE_ORDER().OrderToIn(new SM2.BLL.PURCHASE_ORDER().GetListByIds(new List<Guid> { order.ID }))).Single();
            Assert.Equal(2, rest.QTY);
            Assert.Equal(rest.BASE_QTY, rest.WEIGHED);
        }

        /// <summary>
        /// With no price stored, GetPrice gives 0. A __STANDARD price from yesterday then applies
        /// while the customer has none of its own.
        /// </summary>
        [Fact]
        public void CustomerPriceLookupTakesTheNewestPriceInForce()
        {
            var customer = Db.NewCode("C");
            var material = NewMaterial();
            var bll = new SM2.BLL.BASE_CUSTOMERS_PRICE();
            Func<string, double, int, SM2.Model.BASE_CUSTOMERS_PRICE> price = (c, p, days) => new SM2.Model.BASE_CUSTOMERS_PRICE { ID = Guid.NewGuid(), CUSTOMERS_ID = c, MATERIALS_ID = material, TAX_RATE = 13, PRICE = p, EFFECTIVE_DATE = DateTime.Now.AddDays(days), IS_VERIFY = true, CURRENCY_ID = "CNY" };
            Assert.Equal(0, bll.GetPrice(customer, material, 13, 10, 0));
            bll.Save(price("__STANDARD", 6, -1));
            Assert.Equal(6, bll.GetPrice(customer, material, 13, 10, 0));
            bll.Save(price(customer, 7, -2));
            bll.Save(price(customer, 8, -1));
            bll.Save(price(customer, 9, 5));
            // Of the customer's prices from two days ago (7), yesterday (8) and five days ahead
            // (9), the newest one already in force wins: 8.
            Assert.Equal(8, bll.GetPrice(customer, material, 13, 10, 0));
            // Asking with 6 instead of the saved 13 as the third argument matches no price and
            // gives 0.
            Assert.Equal(0, bll.GetPrice(customer, material, 6, 10, 0));
        }

        /// <summary>
        /// A USD rate stored for the month's period is returned for any day between its start and
        /// end dates. The base currency gives 1 even when asked in lower case, and a day with no
        /// stored period throws.
        /// </summary>
        [Fact]
        public void ExchangeRateIsTheMonthsRateAndOneForTheBaseCurrency()
        {
            var month = new DateTime(2031, 5, 1);
            new SM2.BLL.BASE_CURRENCY_RATE().Add(new List<SM2.Model.BASE_CURRENCY_RATE> { new SM2.Model.BASE_CURRENCY_RATE { ID = Guid.NewGuid(), CURRENCY_ID = "USD", PERIOD = "203105", START_DATE = month, END_DATE = month.AddMonths(1).AddDays(-1), VALUE = 7.1 } });
            Assert.Equal(7.1, SM2.BLL.BASE_CURRENCY_RATE.GetRateByDate("USD", new DateTime(2031, 5, 17)));
            Assert.Equal(1, SM2.BLL.BASE_CURRENCY_RATE.GetRateByDate("cny", month));
            Assert.Throws<Exception>(() => SM2.BLL.BASE_CURRENCY_RATE.GetRateByDate("USD", new DateTime(2031, 6, 1)));
        }
    }
}
