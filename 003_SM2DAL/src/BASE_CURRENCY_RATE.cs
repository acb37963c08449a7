/*
 * Keeps currency rates keyed by currency ID and a PERIOD string whose first four characters serve
 * as the year. Add replaces a currency's year of rates in one SaveChanges, and Upate changes one
 * rate by row ID. The two readers filter either by currency and year prefix or by exact period.
 * Each call uses its own short-lived context.
 */
using SM2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.DAL
{
    public class BASE_CURRENCY_RATE
    {

        /// <summary>
        /// 新增列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int Add(List<SM2.Model.BASE_CURRENCY_RATE> list)
        {
            // An empty list returns 0 without opening a context.
            if (list.FirstOrDefault() != null)
            {
                SM2.Model.BASE_CURRENCY_RATE m = list.FirstOrDefault();
                using (var db = new SM2.Model.SM2Entities())
                {
                    //删除已存在的
                    List<SM2.Model.BASE_CURRENCY_RATE> listOld = db.BASE_CURRENCY_RATE.Where(r => r.CURRENCY_ID == m.CURRENCY_ID && r.PERIOD.StartsWith(m.PERIOD.Substring(0,4))).ToList();
                    // Only the first item's CURRENCY_ID and the first four characters of its
                    // PERIOD decide which old rows are removed. For example, if the first period
                    // starts with 2024, every row of that currency whose period starts with 2024
                    // is cleared. Items with another currency or year are added without clearing.
                    // A first PERIOD shorter than four characters makes Substring throw.
                    listOld.ForEach(r => db.BASE_CURRENCY_RATE.Remove(r));

                    //新增
                    list.ForEach(r => db.BASE_CURRENCY_RATE.Add(r));
                    return db.SaveChanges();

                }
            }
            return 0;
        }

        public int Upate(Guid id, double tempV)
        {

            using (var db = new SM2.Model.SM2Entities())
            {
                SM2.Model.BASE_CURRENCY_RATE m = db.BASE_CURRENCY_RATE.FirstOrDefault(r=>r.ID==id);
                if (m != null)
                {
                    m.VALUE = tempV;
                }
                // If no row has this ID, nothing has changed, so 0 is returned.
                return db.SaveChanges();

            }
        }



        /// <summary>
        /// 某币种某年的汇率,按期间排序
        /// </summary>
        public List<SM2.Model.BASE_CURRENCY_RATE> GetList(string currencyId, string year)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                // Rows are sorted by PERIOD as a string.
                return db.BASE_CURRENCY_RATE.Where(r => r.CURRENCY_ID == currencyId && r.PERIOD.StartsWith(year)).OrderBy(r => r.PERIOD).ToList();
            }
        }

        /// <summary>
        /// 根据币值获取model
        /// </summary>
        /// <param name="currencyId">币符</param>
        /// <param name="period">期间</param>
        /// <returns></returns>
        public SM2.Model.BASE_CURRENCY_RATE GetModelByPeriod(string currencyId, string period)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                // Returns null when no row matches this exact period.
                return db.BASE_CURRENCY_RATE.FirstOrDefault(r => r.CURRENCY_ID == currencyId && r.PERIOD == period);
            }
        }
    }
}
