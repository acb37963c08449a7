/*
 * Business wrapper over the data-layer discount store. Save and Delete pass straight through and
 * report success when at least one row changed. Lock flips the lock flag, stamps a message with
 * the current user and time, and saves through the same data-layer Save.
 */
using System;
using System.Collections.Generic;

namespace SM2.BLL
{
    /// <summary>
    /// 销售折扣
    /// </summary>
    public class SaleDiscount
    {
        SM2.DAL.SaleDiscount dal = new SM2.DAL.SaleDiscount();

        public bool Save(SM2.Model.SaleDiscount mod)
        {
            return dal.Save(mod) > 0;
        }

        public bool Delete(List<Guid> ids)
        {
            return dal.Delete(ids) > 0;
        }

        /// <summary>
        /// 锁单反锁,已对帐的不可解锁
        /// </summary>
        public bool Lock(SM2.Model.SaleDiscount mod)
        {
            // Only the text "Y" counts as locked, so null or any other value takes the locking
            // branch.
            if (mod.IsLock == "Y")
            {
                // A reconciled discount stays locked; the exception is thrown before anything on
                // mod changes.
                if (mod.IsRec)
                {
                    throw new InvalidOperationException("已对帐，解锁失败！");
                }
                mod.IsLock = "N";
                mod.LockMsg = string.Format("{0}于{1}解锁", Login.User.UserInformation, DateTime.Now);
            }
            else
            {
                mod.IsLock = "Y";
                mod.LockMsg = string.Format("{0}于{1}锁单", Login.User.UserInformation, DateTime.Now);
            }
            return dal.Save(mod) > 0;
        }
    }
}
