/*
 * Handles purchase checks built from purchase receipts. Save derives the header totals from the
 * line amounts, stamps new headers and resets the receivable fields before the DAL save.
 * OrderOutToCheck builds a check from one receipt's lines. CreateCheckByCustomerID gathers a
 * customer's locked, unreceived receipts since the current cycle start, and OutViewToCheckLine
 * turns them into lines before Save. Check switches the lock flag and refuses to unlock when
 * downstream bills exist.
 */
using SM2.DAL;
using SM2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.BLL
{
    public class PurchaseCheck
    {
        SM2.DAL.PurchaseCheck dal = new SM2.DAL.PurchaseCheck();
        public void Save(SM2.Model.PurchaseCheck mod, List<SM2.Model.PurchaseCheckLine> deleteList, List<SM2.Model.PurchaseCheckLine> list)
        {
            // An empty line list returns before anything is saved, header included, so a check
            // without lines is never written.
            if (list.Count < 1) return;

            SM2.Model.BASE_DICTIONARY dic = new BASE_DICTIONARY().GetModel("PAYMENT_PERIOD", mod.PaymentPeriod);
            // Line amounts are summed as the tax-inclusive total. TotleAmount divides that total
            // by (100 + TaxRate) / 100, and TotleTax is the difference, so net plus tax matches
            // the total within rounding. TotleBaseTaxAmount converts the total with ExchangeRate.
            mod.TotleTaxAmount = Math.Round(list.Sum(s => s.Amount), 2);
            mod.TotleAmount = Math.Round(mod.TotleTaxAmount / ((100 + mod.TaxRate) / 100), 2);
            mod.TotleTax = Math.Round(mod.TotleTaxAmount - mod.TotleAmount, 2);
            mod.TotleBaseTaxAmount = Math.Round(mod.TotleTaxAmount * mod.ExchangeRate, 2);
            if (mod.IsNew)
            {
                mod.SN = Helper.GetSn("PurchaseCheck");
                mod.Created = Login.User.UserInformation;
                mod.CreateTime = DateTime.Now;
            }
            // The unbilled figures are what is left after invoicing: TotleAmount 100.00 with
            // InvoicedAmount 40.00 leaves 60.00.
            mod.InvoicedUnbilledAmount = Math.Round(mod.TotleAmount-mod.InvoicedAmount,2);
            mod.InvoicedUnbilledTaxAmount =Math.Round(mod.TotleTaxAmount - mod.InvoicedTaxAmount,2);
            // Every save resets the unbilled receivable to the full tax-inclusive total and the
            // receivable to zero, replacing earlier values.
            mod.UnbilledRecevableAmount = mod.TotleTaxAmount;
            mod.ReceivableAmount = 0;
            dal.Save(mod, deleteList, list);
        }
        public bool Delete(Guid id)
        {
           
            // Returns true after the DAL call without looking at any result from it.
            dal.Delete(id);
            return true;
        }
        public bool Check(SM2.Model.PurchaseCheck pmod)
        {
            if (pmod.IsLock == "Y")
            {
                if (dal.ExisteDownstreamBill(pmod.ID))
                    throw new Exception("已存在下游单据无法解锁");
                pmod.IsLock = "N";
                pmod.LockkMsg = String.Format("{0}在{1}时解锁",Login.User.UserInformation,DateTime.Now);
            }
            else
            {
                pmod.IsLock = "Y";
                pmod.LockkMsg = String.Format("{0}在{1}时锁单", Login.User.UserInformation, DateTime.Now);
            }
            // A new check is only changed in memory, and true is returned. Only an existing check
            // is written, header only.
            if (!pmod.IsNew)
                return dal.Save(pmod, null, null);
            return true;
        }
        public List<PurchaseCheckLine> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }
        public SM2.Model.PurchaseCheck GetModel(Guid id)
        {
            SM2.Model.PurchaseCheck mod = dal.GetModel(id);
            // The loaded check is flagged as existing and modified, so a later Save or Check on it
            // takes the update path.
            mod.IsNew = false;
            mod.IsModify = true;
            return mod;
        }
        public List<SM2.Model.PurchaseCheck> GetListByIds(List<Guid> rowids)
        {
            return dal.GetLineByIds(rowids);
        }
 
        public Guid OrderOutToCheck(Guid orderInID)
        {
            SM2.Model.PURCHASE_IN inmod = new PURCHASE_IN().GetModel(orderInID);
            // A missing receipt, a null line list or an empty line list each return Guid.Empty
            // without creating a check.
            if (inmod == null) return Guid.Empty;
            List<PURCHASE_IN_LINE> list = new PURCHASE_IN().GetLine(orderInID);
            if (list == null) return Guid.Empty;
            if (list.Count == 0) return Guid.Empty;
            SM2.Model.PurchaseCheck checkmod = new SM2.Model.PurchaseCheck();
            List<SM2.Model.PurchaseCheckLine> checklist = new List<SM2.Model.PurchaseCheckLine>();
            checkmod.Created = Login.User.UserInformation;
            checkmod.CreateTime = DateTime.Now;
            checkmod.VendorID = inmod.VENDOR_ID;
            checkmod.VendorName = inmod.VENDOR_NAME;
            checkmod.ExchangeRate = BASE_CURRENCY_RATE.GetRateByDate(checkmod.CurrencyID, checkmod.CreateTime);
            checkmod.ID = Guid.NewGuid();
            checkmod.InvoicedAmount = 0;
            checkmod.InvoicedTaxAmount = 0;
            checkmod.IsLock = "N";
            checkmod.IsNew = true;
            checkmod.PaymentDate = Helper.GetPaymentDateByPaymentID(checkmod.PaymentPeriod);
            foreach (var r in list)
            {
                SM2.Model.PurchaseCheckLine line = new SM2.Model.PurchaseCheckLine();
                line.ID = checkmod.ID;
                line.BaseQty = r.BASE_QTY;
                line.BaseUnitID = r.BASE_UNIT_ID;
                line.BaseUnitName = r.BASE_UNIT_NAME;
                line.VendorMaterialCode = r.VENDOR_M_CODE;
                line.IsNew = true;
                line.MaterialID = r.MATERIAL_ID;
                line.MaterialName = r.MATERIAL_NAME;
                // ONO holds the receipt SN and OROWID the receipt line's ROWID, which link each
                // check line to its source.
                line.ONO = inmod.SN;
                line.OROWID=r.ROWID;
                line.Qty = r.QTY;
                line.ROWID = Guid.NewGuid();
                line.Size = r.SIZE;
                line.UnitID = r.UNIT_ID;
                line.UnitName = r.UNIT_NAME;
                checklist.Add(line);
            }
            // The line list is non-empty here, so Save does not return early, and the returned ID
            // belongs to a saved check.
            Save(checkmod, null, checklist);
            return checkmod.ID;
        }
        public void CreateCheckByCustomerID(string vendorID)
        {
            // vendorID is looked up as a BASE_CUSTOMERS record, and an unknown id does nothing.
            var customer = new BASE_CUSTOMERS().GetModel(vendorID);
            if (customer == null)
                return;
            PURCHASE_IN inMod = new PURCHASE_IN();
            // Selects locked receipts with IS_REC=0 for this vendor and currency that were created
            // strictly after the cycle start. The values are bound as SQL parameters.
            string where = String.Format(" IS_REC=0 AND  IS_LOCK='Y' AND CREATE_TIME>@CREATE_TIME AND   VENDOR_ID=@VENDOR_ID AND CURRENCY_ID=@CURRENCY_ID ");
            // CHECK_START_DATE is the cycle's day of month. Once today has reached it, the cycle
            // starts this month; otherwise it started last month. With day 25 on the 10th,
            // receipts after the 25th of last month are taken. A day the month lacks (e.g. 31)
            // is taken as the month's last day.
            DateTime startMonth = customer.CHECK_START_DATE <= DateTime.Today.Day ? DateTime.Today : DateTime.Today.AddMonths(-1);
            // The cycle start is rebuilt from year, month and clamped day, so it falls at
            // midnight. A receipt created exactly at 00:00:00 that day fails the strict ">" test.
            var checkList = inMod.GetListByWhere(where,
                new System.Data.SqlClient.SqlParameter("@VENDOR_ID", vendorID),
                new System.Data.SqlClient.SqlParameter("CREATE_TIME", DateTime.Parse(string.Format("{0}-{1}-{2}", startMonth.Year, startMonth.Month, Math.Min(customer.CHECK_START_DATE, DateTime.DaysInMonth(startMonth.Year, startMonth.Month))))),
                new System.Data.SqlClient.SqlParameter("@CURRENCY_ID", customer.CURRENCY)
                    );

            PurchaseCheck bll = new PurchaseCheck();

            // Currency, vendor, payment period and tax rate come from the customer, and the
            // exchange rate is looked up for the current time.
            SM2.Model.PurchaseCheck mod = new Model.PurchaseCheck()
            {
                Created = Login.User.UserInformation,
                CreateTime = DateTime.Now,
                CurrencyID = customer.CURRENCY,
                VendorID = customer.ID,
                VendorName = customer.FNAME,
                ExchangeRate = BASE_CURRENCY_RATE.GetRateByDate(customer.CURRENCY, DateTime.Now),
                ID = Guid.NewGuid(),
                InvoicedAmount = 0,
                InvoicedTaxAmount = 0,
                IsLock = "N",
                IsNew = true,
                PaymentPeriod = customer.PAYMENT_PERIOD,
                PaymentDate = Helper.GetPaymentDateByPaymentID(customer.PAYMENT_PERIOD),
                TaxRate=customer.TAX
            };
            // When no receipts match, the converted list is empty and Save returns without
            // creating a check.
            bll.Save(mod, null, OutViewToCheckLine(mod.ID, checkList));
        }
        /// <summary>
        /// Maps each receipt view row to a new check line under the given header id. Price and
        /// quantities are copied, ONO and OROWID keep the link, and every line gets a new ROWID.
        /// </summary>
        public List<PurchaseCheckLine> OutViewToCheckLine(Guid id, List<PURCHASE_IN_LIST_VIEW> list)
        {
            List<PurchaseCheckLine> checklist = new List<PurchaseCheckLine>();
            foreach (PURCHASE_IN_LIST_VIEW r in list)
            {
                PurchaseCheckLine line = new PurchaseCheckLine();
                line.ID = id;
                line.IsNew = true;
                line.IsModify = false;
                line.BaseUnitID = r.BASE_UNIT_ID;
                line.BaseUnitName = r.BASE_UNIT_NAME;
                line.VendorMaterialCode = r.VENDOR_M_CODE;
                line.MaterialID = r.MATERIAL_ID;
                line.MaterialName = r.MATERIAL_NAME;
                line.ONO = r.SN;
                line.OROWID = r.ROWID;
                // A missing PRICE or AMOUNT is written back as 0 on the source view row itself,
                // and the line then copies that value.
                if(!r.PRICE.HasValue)
                       r.PRICE=0;
                line.Price = r.PRICE.Value;
                line.Qty = r.QTY;
                line.Weighed = r.WEIGHED;
                if (!r.AMOUNT.HasValue) r.AMOUNT = 0;
                line.Amount = r.AMOUNT.Value;
                line.BaseQty = r.BASE_QTY;
                line.Remark = "";
                line.ROWID = Guid.NewGuid();
                line.Size = r.SIZE;
                line.UnitID = r.UNIT_ID;
                line.UnitName = r.UNIT_NAME;
                checklist.Add(line);
            }
            return checklist;
        }
    }
}
