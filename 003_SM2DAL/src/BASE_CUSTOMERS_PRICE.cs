/*
 * Reads and writes customer price records: lists come from the BASE_CUSTOMERS_PRICE_VIEW view with
 * a permission filter added, and changes go to the BASE_CUSTOMERS_PRICE entity set. Each method
 * opens its own SM2Entities context and commits once with SaveChanges, so calls share no state and
 * need no order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SM2.Model;
using System.Data.Entity;

namespace SM2.DAL
{
    public class BASE_CUSTOMERS_PRICE
    {
        public List<SM2.Model.BASE_CUSTOMERS_PRICE_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
        {
            using (var db = new SM2Entities())
            {
                StringBuilder stb = new StringBuilder("SELECT * FROM BASE_CUSTOMERS_PRICE_VIEW  ");
                string rightStr = new SYS_RIGHT().GetTableRight("BASE_CUSTOMERS_PRICE_VIEW");
                // whereSql must not be null, since Trim is called on it; an empty condition gives
                // no WHERE clause of its own.
                if (!string.IsNullOrEmpty(whereSql.Trim()))
                {
                    stb.Append(" WHERE ").Append(whereSql);
                }
                if (!string.IsNullOrEmpty(rightStr.Trim()))
                {
                    // The permission text joins with WHERE or AND: whereSql "A=1" and rightStr "B"
                    // give "WHERE A=1 AND B", while an empty whereSql gives "WHERE B".
                    stb.Append(string.IsNullOrEmpty(whereSql.Trim()) ? " WHERE " : " AND ").Append(rightStr);
                }
                return db.Database.SqlQuery<SM2.Model.BASE_CUSTOMERS_PRICE_VIEW>(stb.ToString(), parameters).ToList();
            }
        }
        public int Delete(List<Guid> ids)
        {
            using (var db = new SM2Entities())
            {
                // IDs with no matching row are skipped, and the returned count is only the rows
                // actually deleted.
                List<SM2.Model.BASE_CUSTOMERS_PRICE> list= db.BASE_CUSTOMERS_PRICE.Where(r => ids.Contains(r.ID)).ToList();
                foreach (var item in list)
                {
                    db.BASE_CUSTOMERS_PRICE.Remove(item);
                }
                return db.SaveChanges();
            }
        }
        public bool Verify(Guid Id)
        {
            using (var db =new SM2Entities())
            {
                SM2.Model.BASE_CUSTOMERS_PRICE model = db.BASE_CUSTOMERS_PRICE.FirstOrDefault(r => r.ID == Id);
                // Flips the verify flag, so false comes back both when the row is missing and when
                // it was just unverified.
                if (model != null) model.IS_VERIFY = !model.IS_VERIFY;
                else return false;
                db.SaveChanges();
                return model.IS_VERIFY;
            }
        }
        public int Save(SM2.Model.BASE_CUSTOMERS_PRICE mod)
        {
            using (var db = new SM2Entities())
            {
                SM2.Model.BASE_CUSTOMERS_PRICE model = db.BASE_CUSTOMERS_PRICE.FirstOrDefault(r => r.ID == mod.ID);
                if (model != null)
                {
                    // The replacement keeps the stored verify state and creation fields, then
                    // deletes the old row and inserts mod in one save.
                    mod.IS_VERIFY = model.IS_VERIFY;
                    mod.CREATE_TIME = model.CREATE_TIME;
                    mod.CREATED = model.CREATED;
                    db.BASE_CUSTOMERS_PRICE.Remove(model);
                }
                db.BASE_CUSTOMERS_PRICE.Add(mod);
                return db.SaveChanges();
            }
        }

        public int UpdatePrice(List<SM2.Model.BASE_CUSTOMERS_PRICE> listPrice)
        {
            using(var db=new SM2Entities())
            {
                foreach (var m in listPrice)
                {
                    // Rows match on currency, material, customer and unit, not ID; a match has
                    // only PRICE changed, otherwise the whole item is inserted.
                    SM2.Model.BASE_CUSTOMERS_PRICE model = db.BASE_CUSTOMERS_PRICE.FirstOrDefault(r => r.CURRENCY_ID == m.CURRENCY_ID &&
                        r.MATERIALS_ID == m.MATERIALS_ID && r.CUSTOMERS_ID == m.CUSTOMERS_ID && r.UNIT_ID == m.UNIT_ID);
                    if (model != null)
                    {
                        model.PRICE =m.PRICE;
                    }
                    else
                    {
                        db.BASE_CUSTOMERS_PRICE.Add(m);
                    }
                }
                return db.SaveChanges();
            }
        }
    }
}
