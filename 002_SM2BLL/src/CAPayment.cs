/*
 * Loads, deletes, saves and locks payment documents and their lines through one data-layer
 * instance. Save stamps new documents with a serial number, creator, time and an unlocked flag. It
 * then recomputes both header totals from the lines before handing header, removed lines and
 * current lines to the data layer. Lock flips the lock flag and saves the header alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SM2.Model;
using Obvevel.Model;
using SM2.DAL;
using System.Data.SqlClient;
namespace SM2.BLL
{
    public class CAPayment
    {
        SM2.DAL.CAPayment dal = new SM2.DAL.CAPayment();

        /// <summary>
        /// 取付款单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SM2.Model.CAPayment GetModel(Guid id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 取付款单明细
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<CAPaymentLine> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }

        /// <summary>
        /// 删除付款单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(Guid id)
        {
            // True is returned once this call returns; no affected-row count is checked.
            dal.Delete(id);
            return true;
        }

        /// <summary>
        /// 保存付款单
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="deletelist"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Save(SM2.Model.CAPayment mod, List<SM2.Model.CAPaymentLine> deletelist, List<SM2.Model.CAPaymentLine> list)
        {
            // Only new documents get a serial from Helper.GetSn("CAPayment"), the current user,
            // the current time and IsLock "N"; existing documents keep theirs.
            if (mod.IsNew)
            {
                mod.Sn = Helper.GetSn("CAPayment");
                mod.Created = Login.User.UserInformation;
                mod.CreateTime = DateTime.Now;
                mod.IsLock = "N";
            }
            // Totals are recalculated on every save, so list must be non-null, since Sum throws on
            // null. Lines of 100 and 50 give a TotalAmount of 150, and TotalBaseAmount sums
            // AmountFor in the same way.
            mod.TotalAmount = list.Sum(s => s.Amount);
            mod.TotalBaseAmount = list.Sum(s => s.AmountFor);
            return dal.Save(mod, deletelist, list);
        }

        public void Lock(SM2.Model.CAPayment cumod)
        {
            // Only "N" becomes "Y"; any other value, including null, becomes "N". IsModify is set
            // and LockMsg records the user and time, and the header is saved with null line lists,
            // leaving totals untouched.
            if (cumod.IsLock == "N")
            {
                cumod.IsLock = "Y";
                cumod.IsModify = true;
                cumod.LockMsg = string.Format("{0}在{1}锁定", Login.User.UserInformation, DateTime.Now);
            }
            else
            {
                cumod.IsLock = "N";
                cumod.IsModify = true;
                cumod.LockMsg = string.Format("{0}在{1}解锁", Login.User.UserInformation, DateTime.Now);
            }
            dal.Save(cumod, null, null);
        }
    }
}
