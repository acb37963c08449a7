/*
 * Loads, deletes, saves and locks purchase invoices and their lines through one data-layer
 * instance. Save stamps new invoices with creator, time and an unlocked flag. It then recomputes
 * amount, tax and tax-inclusive totals from the lines before passing the header, removed lines and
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
    public class CAPurchaseInvoice
    {
        SM2.DAL.CAPurchaseInvoice dal = new SM2.DAL.CAPurchaseInvoice();

        /// <summary>
        /// 取采购发票
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SM2.Model.CAPurchaseInvoice GetModel(Guid id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 取采购发票明细
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<CAPurchaseInvoiceLine> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }

        /// <summary>
        /// 删除采购发票
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(Guid id)
        {
            // True is returned once this call returns, without checking how many rows were
            // removed.
            dal.Delete(id);
            return true;
        }

        /// <summary>
        /// 保存采购发票
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="deletelist"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Save(SM2.Model.CAPurchaseInvoice mod, List<SM2.Model.CAPurchaseInvoiceLine> deletelist, List<SM2.Model.CAPurchaseInvoiceLine> list)
        {
            // New invoices get the current user, the current time and IsLock "N"; unlike payments
            // and receipts, no serial number is assigned here.
            if (mod.IsNew)
            {
                mod.Created = Login.User.UserInformation;
                mod.CreateTime = DateTime.Now;
                mod.IsLock = "N";
            }

            // All three totals are recomputed from list on every save, so list must not be null.
            // Lines with Amount 100 and 50 and Tax 13 and 6.5 give totals of 150 and 19.5, and
            // TotleTaxAmount sums TaxAmount in the same way.
            mod.TotleAmount = list.Sum(s => s.Amount);
            mod.TotleTax = list.Sum(s => s.Tax);
            mod.TotleTaxAmount = list.Sum(s => s.TaxAmount);
            return dal.Save(mod, deletelist, list);
        }

        public void Lock(SM2.Model.CAPurchaseInvoice cumod)
        {
            // Only "N" turns into "Y"; any other value, null included, turns into "N". IsModify is
            // set and LockMsg records the user and time, then only the header is saved, with null
            // line lists.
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
