/*
 * Manages vendor price records. Reads come from BASE_VENDOR_PRICE_VIEW, and writes go to
 * BASE_VENDOR_PRICE through a fresh SM2Entities context per call. A read combines the caller's
 * filter with an extra condition string from GetTableRight, joined by WHERE or AND. Writes keep
 * the verification and creation fields on edit, toggle the verification flag, or add or update
 * prices keyed by currency, material and vendor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Data.Entity;
using System.Data.SqlClient;
using SM2.Model;

namespace SM2.DAL
{
    public class BASE_VENDOR_PRICE
    {
        /// <summary>
        /// 查询
        /// </summary>
        public List<SM2.Model.BASE_VENDOR_PRICE_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sql = new StringBuilder("SELECT * FROM BASE_VENDOR_PRICE_VIEW  ");
                var right = new DAL.SYS_RIGHT().GetTableRight("BASE_VENDOR_PRICE_VIEW");
                // whereSql is trimmed before the check, so it must not be null. A filter made only
                // of blanks counts as none.
                if (!string.IsNullOrEmpty(whereSql.Trim()))
                {
                    sql.Append(" WHERE ").Append(whereSql);
                }
                if (!string.IsNullOrEmpty(right.Trim()))
                {
                    // Example: whereSql "VENDOR_ID=@v" with condition R gives "... WHERE
                    // VENDOR_ID=@v AND R". A blank whereSql gives "... WHERE R".
                    sql.Append(string.IsNullOrEmpty(whereSql.Trim()) ? " WHERE " : " AND ").Append(right);
                }
                return db.Database.SqlQuery<SM2.Model.BASE_VENDOR_PRICE_VIEW>(sql.ToString(), parameters).ToList();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // All ids are matched in one query through Contains. Unknown ids are ignored, and
                // the return is the number of rows removed.
                List<SM2.Model.BASE_VENDOR_PRICE> list = db.BASE_VENDOR_PRICE.Where(r => ids.Contains(r.ID)).ToList();
                foreach (var item in list)
                {
                    db.BASE_VENDOR_PRICE.Remove(item);
                }
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        public bool Verify(Guid Id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var org = db.BASE_VENDOR_PRICE.FirstOrDefault(r => r.ID == Id);
                if (org != null)
                {
                    // Each call flips IS_VERIFY, so two calls restore the first state. The return
                    // is the new flag, and false is returned both for an unknown Id and for a
                    // record that is now unverified.
                    org.IS_VERIFY = !org.IS_VERIFY;
                }
                else
                {
                    return false;
                }
                db.SaveChanges();
                return org.IS_VERIFY;
            }
        }

        /// <summary>
        /// 添加/编辑
        /// </summary>
        public int Save(SM2.Model.BASE_VENDOR_PRICE mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // An edit is done as delete-then-insert. The stored IS_VERIFY, CREATE_TIME and
                // CREATED replace the caller's values, so Save cannot change verification state.
                var org = db.BASE_VENDOR_PRICE.FirstOrDefault(r => r.ID == mod.ID);
                if (org != null)
                {
                    mod.IS_VERIFY = org.IS_VERIFY;
                    mod.CREATE_TIME = org.CREATE_TIME;
                    mod.CREATED = org.CREATED;
                    db.BASE_VENDOR_PRICE.Remove(org);
                }
                db.BASE_VENDOR_PRICE.Add(mod);
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 修改价格 或 添加核价
        /// </summary>
        public int UpdatePrice(List<SM2.Model.BASE_VENDOR_PRICE> listPrice)
        {
            using (SM2Entities db = new SM2Entities())
            {
                foreach (var m in listPrice)
                {
                    // Rows are matched by the currency, material and vendor triple, not by ID. A
                    // match has only PRICE changed and keeps its other fields; otherwise the
                    // incoming record is inserted whole.
                    var org = db.BASE_VENDOR_PRICE.FirstOrDefault(r => r.CURRENCY_ID == m.CURRENCY_ID && r.MATERIALS_ID == m.MATERIALS_ID && r.VENDOR_ID == m.VENDOR_ID);
                    if (org != null)
                    {
                        org.PRICE = m.PRICE;
                    }
                    else
                    {
                        db.BASE_VENDOR_PRICE.Add(m);
                    }
                }
                // All price updates and inserts in the list commit together in this one
                // SaveChanges.
                return db.SaveChanges();
            }
        }
    }
}
