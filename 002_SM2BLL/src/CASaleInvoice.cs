/*
 * Loads, deletes, saves and locks sales invoices and their lines through one data-layer instance.
 * Save stamps new invoices with creator, time and an unlocked flag. It then recomputes amount, tax
 * and tax-inclusive totals from the lines and hands the header, removed lines and current lines to
 * the data layer. Lock toggles the lock flag and saves the header alone.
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
    public class CASaleInvoice
    {
        SM2.DAL.CASaleInvoice dal = new SM2.DAL.CASaleInvoice();

        /// <summary>
        /// 取销售发票
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SM2.Model.CASaleInvoice GetModel(Guid id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 取销售发票明细
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<CASaleInvoiceLine> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }

        /// <summary>
        /// 删除销售发票
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(Guid id)
        {
            // True is returned once this call returns, whatever number of rows was affected.
            dal.Delete(id);
            return true;
        }

        /// <summary>
        /// 保存销售发票
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="deletelist"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Save(SM2.Model.CASaleInvoice mod, List<SM2.Model.CASaleInvoiceLine> deletelist, List<SM2.Model.CASaleInvoiceLine> list)
        {
            // New invoices get the current user, the current time and IsLock "N"; no serial number
            // is drawn here, unlike payments and receipts.
            if (mod.IsNew)
            {
                mod.Created = Login.User.UserInformation;
                mod.CreateTime = DateTime.Now;
                mod.IsLock = "N";
            }

            // All three totals are recomputed from list on every save, so list must be non-null.
            // Amounts of 80 and 20 give TotleAmount 100, and Tax and TaxAmount are summed the same
            // way.
            mod.TotleAmount = list.Sum(s => s.Amount);
            mod.TotleTax = list.Sum(s => s.Tax);
            mod.TotleTaxAmount = list.Sum(s => s.TaxAmount);
            return dal.Save(mod, deletelist, list);
        }

        public void Lock(SM2.Model.CASaleInvoice cumod)
        {
            // Only "N" becomes "Y"; any other value, null included, becomes "N". IsModify is set
            // and LockMsg records the user and time, then the header is saved with null line
            // lists.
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
