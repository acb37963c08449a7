/*
 * Builds and saves sales reconciliation documents that total locked, not yet reconciled sales-out
 * lines for one customer. Save is the common final step. It recomputes the tax-inclusive, net, tax
 * and base-currency totals, applies the discount rate, numbers a new document and its lines, and
 * writes everything through the data-access object in dal. OrderOutToCheck starts from one
 * sales-out, and CreateCheckByCustomerID from all of a customer's sales-outs before a monthly
 * cut-off day through OutViewToCheckLine. Check toggles the lock and refuses to unlock when a
 * downstream document exists.
 */
using SM2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.BLL
{
    public class SaleCheck
    {
        SM2.DAL.SaleCheck dal = new SM2.DAL.SaleCheck();
        /// <summary>
        /// 保存销售对账
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="deleteList"></param>
        /// <param name="list"></param>
        public void Save(SM2.Model.SaleCheck mod, List<SaleCheckLine> deleteList, List<SaleCheckLine> list)
        {
            #region 判断空数据
            // An empty line list ends the save at once: no totals are computed and neither the
            // header nor any removed lines are written.
            if (list.Count < 1) return;
            #endregion

            #region 单据金额计算
            //付款条件
            var PaymentPeriodMod = new BASE_DICTIONARY().GetModel("PAYMENT_PERIOD", mod.PaymentPeriod);

            //含税总额
            mod.TotleTaxAmount = Math.Round(list.Sum(s => s.Amount + (!s.PR_AMOUNT.HasValue ? 0 : s.PR_AMOUNT.Value)), 2);
            //总额
            mod.TotleAmount = Math.Round((mod.TotleTaxAmount / ((100 + mod.TaxRate) / 100)), 2);
            //税额
            mod.TotleTax = Math.Round((mod.TotleTaxAmount - mod.TotleAmount), 2);

            //格式化总额 基本币种  用原币的含税金额 * 汇率
            mod.TotleBaseTaxAmount = Math.Round(mod.TotleTaxAmount * mod.ExchangeRate, 2);

            //销售金额
            mod.SaleAmount = mod.TotleTaxAmount;
            // Before this step TotleTaxAmount is the sum of line Amount plus PR_AMOUNT, with a
            // null counted as 0, rounded to 2 places; for example 100 + 13 gives 113. TotleAmount
            // takes the tax rate out of it, TotleTax is the difference, and the base total applies
            // ExchangeRate. SaleAmount keeps the undiscounted figure, and a missing or zero
            // DiscountRate means 100, so no discount.
            mod.DiscountRate = mod.DiscountRate == null || mod.DiscountRate == 0 ? 100 : mod.DiscountRate;
            // All four totals are scaled by DiscountRate percent without rounding again: at 90, a
            // tax-inclusive total of 113 becomes about 101.7.
            mod.TotleTaxAmount = mod.TotleTaxAmount * (double)mod.DiscountRate * 0.01;
            mod.TotleAmount = mod.TotleAmount * (double)mod.DiscountRate * 0.01;
            mod.TotleTax = mod.TotleTax * (double)mod.DiscountRate * 0.01;
            mod.TotleBaseTaxAmount = mod.TotleBaseTaxAmount * (double)mod.DiscountRate * 0.01;

            // Only new documents get a SaleCheck serial number, creator and creation time.
            if (mod.IsNew)
            {
                mod.SN = Helper.GetSn("SaleCheck");
                //制单人
                mod.Created = Login.User.UserInformation;
                //制单时间
                mod.CreateTime = DateTime.Now;
            }

            // With a zero tax rate the uninvoiced amounts are not recomputed and keep the values
            // already on the document.
            if (mod.TaxRate != 0)
            {
                mod.InvoicedUnbilledAmount = Math.Round(mod.TotleAmount - mod.InvoicedAmount, 2);
                mod.InvoicedUnbilledTaxAmount = Math.Round(mod.TotleTaxAmount - mod.InvoicedTaxAmount, 2);
            }
            // The whole discounted tax-inclusive total counts as not yet received, and
            // ReceivableAmount is reset to 0 on every save.
            mod.UnbilledRecevableAmount = mod.TotleTaxAmount;
            mod.ReceivableAmount = 0;


            //设置实体行号
            for (int i = 0; i < list.Count; i++)
            {
                // Lines are numbered from 0 in list order, replacing any SORTID the caller set,
                // including the 1-based numbers from OutViewToCheckLine.
                list[i].SORTID = i;
            }
            #endregion

            dal.Save(mod, deleteList, list);
        }

        /// <summary>
        /// 删除销售对账
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(Guid id)
        {
            dal.Delete(id);
            // Always returns true; the data layer's delete result is not used.
            return true;
        }

        /// <summary>
        /// Same lock toggle as the order's Lock: unlocking throws when a downstream document
        /// exists, and LockkMsg records who acted and when. Only a document that is not new is
        /// written, returning the data layer's result. For a new document the change stays in
        /// memory and true is returned.
        /// </summary>
        public bool Check(SM2.Model.SaleCheck pmod)
        {
            if (pmod.IsLock == "Y")
            {
                if (dal.ExisteDownstreamBill(pmod.ID))
                {
                    throw new Exception("已存在下游单据无法解锁");
                }
                pmod.IsLock = "N";
                pmod.LockkMsg = string.Format("{0}在{1}时解锁", Login.User.UserInformation, DateTime.Now);
            }
            else
            {
                pmod.IsLock = "Y";
                pmod.LockkMsg = string.Format("{0}在{1}时锁单", Login.User.UserInformation, DateTime.Now);
            }
            if (!pmod.IsNew)
            {
                return dal.Save(pmod, null, null);
            }
            
            return true;
        }

        /// <summary>
        /// 获取销售对账 行
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<SaleCheckLine> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }

        /// <summary>
        /// 获取销售对账
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SM2.Model.SaleCheck GetModel(Guid id)
        {
            // The loaded document is marked existing and modified, so a later Save keeps its
            // serial number and creator.
            SM2.Model.SaleCheck mod = dal.GetModel(id);
            mod.IsNew = false;
            mod.IsModify = true;
            return mod;
        }

        /// <summary>
        /// 延期:只改计划收款日期
        /// </summary>
        public bool Extension(Guid id, DateTime paymentDate)
        {
            return dal.Extension(id, paymentDate);
        }

        /// <summary>
        /// 根据_I id行
        /// </summary>
        /// <param name="rowids"></param>
        public List<SM2.Model.SaleCheck> GetListByIds(List<Guid> rowids)
        {
            return dal.GetLineByIds(rowids);
        }

        /// <summary>
        /// 生成销售对账  根据已销售出库单
        /// </summary>
        /// <param name="orderOutID"></param>
        public Guid OrderOutToCheck(Guid orderOutID)
        {
            #region 未对账出库单
            //获取出库单
            SM2.Model.SALE_OUT mod = new SALE_OUT().GetModelById(orderOutID);
            // A missing sales-out returns Guid.Empty and creates nothing.
            if (mod == null) return Guid.Empty;
            //获取行
            List<SM2.Model.SALE_OUT_LIST_VIEW> SalseOutList = new SALE_OUT().GetList("ID=@ID AND  IS_REC=0 AND IS_LOCK='Y'", new System.Data.SqlClient.SqlParameter("@ID", orderOutID));
            // Only lines of this sales-out with IS_REC 0 and IS_LOCK Y count; none, or a null
            // result, also returns Guid.Empty.
            if (SalseOutList == null) return Guid.Empty;
            if (SalseOutList.Count == 0) return Guid.Empty;
            #endregion
            // The header copies customer, currency, payment period and tax rate from the
            // sales-out. The exchange rate is looked up at the creation time, and the payment date
            // is derived from the payment period.
            SM2.Model.SaleCheck checkMod = new SM2.Model.SaleCheck();
            List<SM2.Model.SaleCheckLine> checkLineList = new List<SM2.Model.SaleCheckLine>();
            #region 对账主表
            //制单人
            checkMod.Created = Login.User.UserInformation;
            //制单时间
            checkMod.CreateTime = DateTime.Now;
            //对账币种
            checkMod.CurrencyID = mod.CURRENCY_ID;
            //客户ID
            checkMod.CustomerID = mod.CUSTOMER_ID;
            //客户名称
            checkMod.CustomerName = mod.CUSTOMER_NAME;
            //获取汇率
            checkMod.ExchangeRate = BASE_CURRENCY_RATE.GetRateByDate(checkMod.CurrencyID, checkMod.CreateTime);
            //ID
            checkMod.ID = Guid.NewGuid();
            //已对账金额
            checkMod.InvoicedAmount = 0;
            //已对账税额
            checkMod.InvoicedTaxAmount = 0;
            //锁定
            checkMod.IsLock = "N";
            //新建
            checkMod.IsNew = true;
            //付款条件
            checkMod.PaymentPeriod = mod.PAYMENT_PERIOD;
            //付款日
            checkMod.PaymentDate = Helper.GetPaymentDateByPaymentID(checkMod.PaymentPeriod);
            //税率
            checkMod.TaxRate = mod.TAX_RATE;
            #endregion
            #region 对账从表
            // Lines are mapped here rather than through OutViewToCheckLine: ONO holds the
            // sales-out's own SN, Remark keeps the out line's remark, and IS_WEIGHT2AMOUNT is not
            // copied.
            foreach (var item in SalseOutList)
            {
                SM2.Model.SaleCheckLine tem_LineMod = new SM2.Model.SaleCheckLine();
                //ID
                tem_LineMod.ID = checkMod.ID;
                //金额
                tem_LineMod.Amount = item.AMOUNT;
                //数量
                tem_LineMod.BaseQty = item.BASE_QTY;
                //基本单位
                tem_LineMod.BaseUnitID = item.BASE_UNIT_ID;
                //基本单位
                tem_LineMod.BaseUnitName = item.BASE_UNIT_NAME;
                //客户物料代码
                tem_LineMod.CustomerMaterialCode = item.CUSTOMER_M_CODE;
                //客户订单号
                tem_LineMod.CustomerOrderNO = item.CSN;
                tem_LineMod.IsNew = true;
                tem_LineMod.MaterialID = item.MATERIAL_ID;
                tem_LineMod.MaterialName = item.MATERIAL_NAME;
                tem_LineMod.ONO = mod.SN;
                tem_LineMod.OROWID = item.ROWID;
                tem_LineMod.Price = item.PRICE;
                tem_LineMod.Qty = item.QTY;
                tem_LineMod.ROWID = Guid.NewGuid();
                tem_LineMod.Size = item.SIZE;
                tem_LineMod.UnitID = item.UNIT_ID;
                tem_LineMod.UnitName = item.UNIT_NAME;
                tem_LineMod.Weighed = item.WEIGHED;
                tem_LineMod.OutDate = item.CREATE_TIME;
                tem_LineMod.Remark = item.REMAKE;
                tem_LineMod.QUOTED_PRICE = item.QUOTED_PRICE;
                tem_LineMod.PR_AMOUNT = item.PR_AMOUNT;
                tem_LineMod.PR_CODE = item.PR_CODE;
                tem_LineMod.PR_NAME = item.PR_NAME;
                tem_LineMod.PR_PRICE = item.PR_PRICE;
                tem_LineMod.PR_WEIGHTS = item.PR_WEIGHTS;
                tem_LineMod.MARGIN = item.MARGIN;
                tem_LineMod.INVERTED_ANGLE = item.INVERTED_ANGLE;
                checkLineList.Add(tem_LineMod);
            }
            #endregion
            // Save computes the totals, numbers the document and its lines and stores them; the
            // new document's ID is returned.
            Save(checkMod, null, checkLineList);
            return checkMod.ID;
        }


        /// <summary>
        /// 根据客户ID生成销售对账
        /// </summary>
        /// <param name="customerID"></param>
        public void CreateCheckByCustomerID(string customerID)
        {
            #region 获取客户
            SM2.Model.BASE_CUSTOMERS customerMod = new BASE_CUSTOMERS().GetModel(customerID);
            // An unknown customer ends the call with nothing created.
            if (customerMod == null) return;
            #endregion

            #region 未对账出库单
            //获取行
            // A start day the month lacks (e.g. 31) is taken as the month's last day.
            DateTime startMonth = customerMod.CHECK_START_DATE <= DateTime.Today.Day ? DateTime.Today : DateTime.Today.AddMonths(-1);
            // Takes sales-outs created before the cut-off: the customer's CHECK_START_DATE in the
            // current month once that day is reached, otherwise in the previous month. With start
            // day 25, on the 10th the cut-off is the 25th of last month, and on the 26th it is the
            // 25th of this month. Only unreconciled, locked outs in the customer's currency count.
            List<SM2.Model.SALE_OUT_LIST_VIEW> SalseOutList = new SALE_OUT().GetList(
                " IS_REC=0 AND  IS_LOCK='Y' AND CREATE_TIME<@CREATE_TIME AND   CUSTOMER_ID=@CUSTOMER_ID AND CURRENCY_ID=@CURRENCY_ID "
                , new System.Data.SqlClient.SqlParameter("@CUSTOMER_ID", customerID)
                , new System.Data.SqlClient.SqlParameter("@CREATE_TIME", DateTime.Parse(string.Format("{0}-{1}-{2}", startMonth.Year, startMonth.Month, Math.Min(customerMod.CHECK_START_DATE, DateTime.DaysInMonth(startMonth.Year, startMonth.Month)))))
                , new System.Data.SqlClient.SqlParameter("@CURRENCY_ID", customerMod.CURRENCY));
            #endregion

            #region 对账
            // Customer, currency, payment period and tax rate come from the customer record
            // instead of a sales-out.
            SM2.Model.SaleCheck checkMod = new SM2.Model.SaleCheck();

            #region 对账主表
            //制单人
            checkMod.Created = Login.User.UserInformation;
            //制单时间
            checkMod.CreateTime = DateTime.Now;
            //对账币种
            checkMod.CurrencyID = customerMod.CURRENCY;
            //客户ID
            checkMod.CustomerID = customerMod.ID;
            //客户名称
            checkMod.CustomerName = customerMod.FNAME;
            //获取汇率
            checkMod.ExchangeRate = BASE_CURRENCY_RATE.GetRateByDate(checkMod.CurrencyID, checkMod.CreateTime);
            //ID
            checkMod.ID = Guid.NewGuid();
            //已对账金额
            checkMod.InvoicedAmount = 0;
            //已对账税额
            checkMod.InvoicedTaxAmount = 0;
            //锁定
            checkMod.IsLock = "N";
            //新建
            checkMod.IsNew = true;
            //付款条件
            checkMod.PaymentPeriod = customerMod.PAYMENT_PERIOD;
            //付款日
            checkMod.PaymentDate = Helper.GetPaymentDateByPaymentID(checkMod.PaymentPeriod);
            //税率
            checkMod.TaxRate = customerMod.TAX;
            #endregion
            // With no qualifying sales-out the line list is empty, so Save returns without storing
            // anything and no document is created.
            Save(checkMod, null, OutViewToCheckLine(checkMod.ID, SalseOutList));
            #endregion
        }

        /// <summary>
        /// 将 SALE_OUT 结果集转换为 SaleCheckLine 行结果集
        /// </summary>
        /// <param name="id"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<SaleCheckLine> OutViewToCheckLine(Guid id, List<SM2.Model.SALE_OUT_LIST_VIEW> list)
        {
            // Maps only and saves nothing: every out row becomes a new, unmodified line under the
            // given document ID with its own row ID. OROWID points back to the out row, and ONO
            // holds the out's CUSTOMER_NO. SORTID runs 1, 2, 3 here, though Save later renumbers
            // from 0, and Remark is left blank.
            List<SM2.Model.SaleCheckLine> checkLineList = new List<SM2.Model.SaleCheckLine>();
            int index = 1;
            foreach (var item in list)
            {
                SM2.Model.SaleCheckLine tem_LineMod = new SM2.Model.SaleCheckLine();
                //销售对账 
                #region 对账从表 
                tem_LineMod.ID = id;
                tem_LineMod.IsNew = true;
                tem_LineMod.IsModify = false;
                tem_LineMod.BaseUnitID = item.BASE_UNIT_ID;
                tem_LineMod.BaseUnitName = item.BASE_UNIT_NAME;
                tem_LineMod.CustomerMaterialCode = item.CUSTOMER_M_CODE;
                tem_LineMod.CustomerOrderNO = item.CSN;
                tem_LineMod.MaterialID = item.MATERIAL_ID;
                tem_LineMod.MaterialName = item.MATERIAL_NAME;
                tem_LineMod.ONO = item.CUSTOMER_NO;
                tem_LineMod.OROWID = item.ROWID;
                tem_LineMod.Price = item.PRICE;
                tem_LineMod.Qty = item.QTY;
                tem_LineMod.Amount = item.AMOUNT;
                tem_LineMod.BaseQty = item.BASE_QTY;
                tem_LineMod.Weighed = item.WEIGHED;
                tem_LineMod.Remark = "";
                tem_LineMod.ROWID = Guid.NewGuid();
                tem_LineMod.Size = item.SIZE;
                tem_LineMod.UnitID = item.UNIT_ID;
                tem_LineMod.UnitName = item.UNIT_NAME;
                tem_LineMod.SORTID = index++;
                tem_LineMod.OutDate = item.CREATE_TIME;
                tem_LineMod.PR_AMOUNT = item.PR_AMOUNT;
                tem_LineMod.PR_CODE = item.PR_CODE;
                tem_LineMod.PR_NAME = item.PR_NAME;
                tem_LineMod.PR_PRICE = item.PR_PRICE;
                tem_LineMod.IS_WEIGHT2AMOUNT = item.IS_WEIGHT2AMOUNT;
                tem_LineMod.PR_WEIGHTS = item.PR_WEIGHTS;
                tem_LineMod.MARGIN = item.MARGIN;
                tem_LineMod.INVERTED_ANGLE = item.INVERTED_ANGLE;
                checkLineList.Add(tem_LineMod);
                #endregion
            }
            return checkLineList;
        }

    }
}
