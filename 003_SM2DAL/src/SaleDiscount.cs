/*
 * Stores one discount row per GROWID. Save inserts a new row or overwrites the existing one with
 * that key. Delete removes a set of discounts only when none of them is locked or reconciled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SM2.Model;

namespace SM2.DAL
{
    /// <summary>
    /// 销售折扣,按GROWID保存
    /// </summary>
    public class SaleDiscount
    {
        public int Save(SM2.Model.SaleDiscount mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                SM2.Model.SaleDiscount old = db.SaleDiscount.FirstOrDefault(w => w.GROWID == mod.GROWID);
                if (old == null)
                {
                    db.SaleDiscount.Add(mod);
                }
                else
                {
                    // Copying the stored ROWID keeps SetValues from changing the key of the
                    // tracked row; every other value comes from mod.
                    mod.ROWID = old.ROWID;
                    db.Entry(old).CurrentValues.SetValues(mod);
                }
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 删除折扣,已锁单或已对帐的不可删除
        /// </summary>
        public int Delete(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // ids are matched against GROWID, not ROWID.
                List<SM2.Model.SaleDiscount> list = db.SaleDiscount.Where(w => ids.Contains(w.GROWID)).ToList();
                // All or nothing: a single locked or reconciled discount aborts the whole delete
                // before anything is removed.
                if (list.Any(w => w.IsLock == "Y" || w.IsRec))
                {
                    throw new InvalidOperationException("不可删除已锁单或已对帐的折扣");
                }
                db.SaleDiscount.RemoveRange(list);
                return db.SaveChanges();
            }
        }
    }
}
