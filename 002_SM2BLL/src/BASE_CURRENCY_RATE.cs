/*
 * Handles currency exchange rates: batch add, update of one rate by id, and a list by currency and
 * year, all through one data-layer instance. The static GetRateByDate resolves the rate for a
 * date. It answers 1 for the base currency and otherwise reads the rate stored for that date's
 * month, throwing when none is set.
 */
using System;
using System.Collections.Generic;

namespace SM2.BLL
{
    public class BASE_CURRENCY_RATE
    {
        SM2.DAL.BASE_CURRENCY_RATE dal = new SM2.DAL.BASE_CURRENCY_RATE();

        public bool Add(List<Model.BASE_CURRENCY_RATE> list)
        {
            return dal.Add(list) > 0;
        }
        public bool Update(Guid id, double tempV)
        {
            return dal.Upate(id, tempV) > 0;
        }

        public List<Model.BASE_CURRENCY_RATE> GetList(string currencyId, string year)
        {
            return dal.GetList(currencyId, year);
        }

        /// <summary>
        /// 根据币种，按某日期取最近的汇率；
        /// 基准币种直接返回1;
        /// 汇率按月设置；
        /// </summary>
        /// <param name="currencyId"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static double GetRateByDate(string currencyId, DateTime date)
        {
            // The base currency comes from the shared Login.SysConfig settings and is matched
            // ignoring case, so it never needs a stored rate.
            if (string.Equals(currencyId, Login.SysConfig["BaseCurrency"].VALUE, StringComparison.OrdinalIgnoreCase))
                return 1;
            // The period key is year plus two-digit month, so a date in the third month gives text
            // ending in "03" and every day of that month shares one rate.
            var ent =new DAL.BASE_CURRENCY_RATE().GetModelByPeriod(currencyId,date.ToString("yyyyMM"));
            if (ent != null)
            {
                // A row that exists but has no value is handled like a missing row: both throw the
                // same exception naming the currency.
                if (ent.VALUE.HasValue)
                    return (double)ent.VALUE.Value;
                else
                    throw new Exception("请设置外币 [" + currencyId + "] 汇率");
            }
            else
                throw new Exception("请设置外币 [" + currencyId + "] 汇率");

        }
    }
}
