/*
 * Loads, deletes, saves and locks receipt documents and their lines through one data-layer
 * instance. Save gives new receipts a serial number, creator, time and an unlocked flag. It then
 * recomputes both header totals from the lines and passes header, removed lines and current lines
 * to the data layer. Lock toggles the lock flag and saves the header with no lines.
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
    public class CAReceivables
    {
        SM2.DAL.CAReceivables dal = new SM2.DAL.CAReceivables();

        /// <summary>
        /// 取收款单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SM2.Model.CAReceivables GetModel(Guid id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 取收款单明细
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<CAReceivablesLine> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }

        /// <summary>
        /// 删除收款单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(Guid id)
        {
            // True is returned once this call returns; no affected-row count is inspected.
            dal.Delete(id);
            return true;
        }

        /// <summary>
        /// 保存收款单
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="deletelist"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Save(SM2.Model.CAReceivables mod, List<SM2.Model.CAReceivablesLine> deletelist, List<SM2.Model.CAReceivablesLine> list)
        {
            // Only new receipts draw a serial from Helper.GetSn("CAReceivables") and get the
            // current user, the current time and IsLock "N".
            if (mod.IsNew)
            {
                mod.Sn = Helper.GetSn("CAReceivables");
                mod.Created = Login.User.UserInformation;
                mod.CreateTime = DateTime.Now;
                mod.IsLock = "N";
            }
            // Both totals are rebuilt from list each save, so list must not be null. Lines of 200
            // and 300 give a TotalAmount of 500, and TotalBaseAmount is the sum of AmountFor.
            mod.TotalAmount = list.Sum(s => s.Amount);
            mod.TotalBaseAmount = list.Sum(s => s.AmountFor);
            return dal.Save(mod, deletelist, list);
        }

        public void Lock(SM2.Model.CAReceivables cumod)
        {
            // Only "N" becomes "Y"; every other value, including null, becomes "N". IsModify is
            // set and LockMsg stores the user and time, then the header is saved with null line
            // lists and its totals unchanged.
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
