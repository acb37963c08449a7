/*
 * Checks two BLL calculations that need no database: material weight from dimensions, and payment
 * due dates from payment terms.
 */
using System;
using SM2.BLL;
using Xunit;

namespace SM2.Tests
{
    public class BllRuleTests
    {
        /// <summary>
        /// Round bar with thickness 0 and diameter 50: 0.025² x π x 2 pieces x 1000 x 7.85 ≈ 30.83.
        /// Plate 10 x 200 x 1000 with 3 pieces: 0.006 x 1000 x 7.85 = 47.1.
        /// </summary>
        [Fact]
        public void BaseQtyIsRoundBarVolumeWithoutThicknessAndPlateVolumeWithIt()
        {
            // 圆钢: 直径50, 长1000, 2件, 密度7.85
            Assert.Equal(Math.Round(0.025 * 0.025 * 1 * 3.1415926 * 2 * 1000 * 7.85, 2), BASE_MATERIALS.GetBaseQty(0, 50, 1000, 2, 7.85));
            // 板材: 10*200*1000, 3件
            Assert.Equal(Math.Round(0.01 * 0.2 * 1 * 3 * 1000 * 7.85, 2), BASE_MATERIALS.GetBaseQty(10, 200, 1000, 3, 7.85));
        }

        [Fact]
        public void PaymentDateCountsFromTodayOrFromNextMonthStart()
        {
            // A term of 30 counts from the first of next month. Terms 0, -3 and the text term
            // count from today, with -3 giving today + 3.
            var nextMonth = new DateTime(DateTime.Today.AddMonths(1).Year, DateTime.Today.AddMonths(1).Month, 1);
            Assert.Equal(DateTime.Today, Helper.GetPaymentDateByPaymentID("0"));
            Assert.Equal(DateTime.Today.AddDays(3), Helper.GetPaymentDateByPaymentID("-3"));
            Assert.Equal(nextMonth.AddDays(30), Helper.GetPaymentDateByPaymentID("30"));
            Assert.Equal(DateTime.Today, Helper.GetPaymentDateByPaymentID("现结"));
        }
    }
}
