/*
 * Business logic for sales-out bills. It stamps and numbers new bills before saving them with
 * their lines, and turns a bill's lines into a verified stock bill that moves goods out, or in for
 * the return type. It also toggles the lock flag and builds a negated offsetting bill from chosen
 * view rows. CreatMBill reuses Save, so numbering of new bills happens in one place. Post hands
 * its stock bill to the stock-bill business class rather than the data layer, so that class's
 * dimension handling applies. These methods read the logged-in user and the system settings from
 * Login.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SM2.DAL;
using SM2.Model;

namespace SM2.BLL
{
    public class SALE_OUT
    {
        private SM2.DAL.SALE_OUT dal = new SM2.DAL.SALE_OUT();


        public List<Model.SALE_OUT> GetPList(string whereSql, params SqlParameter[] parameters)
        {
            return dal.GetPList(whereSql, parameters);
        }

        public List<SALE_OUT_LIST_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
        {
            return dal.GetList(whereSql, parameters);
        }

        public List<SALE_OUT_LINE> GetLineByPID(Guid PID)
        {
            return dal.GetLineByPID(PID);
        }

        public void Save(Model.SALE_OUT mod, List<SALE_OUT_LINE> deletelist, List<SALE_OUT_LINE> list)
        {


            // Only new bills get a sequence number, customer number, creation time and creator; an
            // existing bill keeps the values it was loaded with.
            if (mod.IsNew)
            {
                mod.SN = Helper.GetSn("SALE_OUT");
                mod.CUSTOMER_NO = Helper.GetCustomerSN(mod.CUSTOMER_ID);
                mod.CREATE_TIME = DateTime.Now;
                mod.CREATED = Login.User.UserInformation;
            }

            // Sort order is rebuilt from list position on every save, so lines [a, b, c] get
            // SORTID 1, 2, 3 whatever they held before; list must not be null, while deletelist is
            // passed on as given.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].SORTID = i + 1;
            }

            dal.Save(mod, deletelist, list);
        }

        /// <summary>
        /// 确认销售出货
        /// </summary>
        /// <param name="mod"></param>
        public void Post(Model.SALE_OUT mod, List<SALE_OUT_LINE> list)
        {
            // The stock bill header copies type, storage, creator and creation time from the sales
            // bill, is marked verified, and gets its own id and STOCK_BILL sequence number.
            Model.STOCK_BILL m = new Model.STOCK_BILL();
            m.CREATE_TIME = mod.CREATE_TIME;
            m.CREATED = mod.CREATED;
            m.ID = Guid.NewGuid();
            m.TYPE = mod.TYPE;
            m.IS_VERIFY = true;
            m.REMAKE = "本单由销售出货保存时生成";
            m.SN = Helper.GetSn("STOCK_BILL");
            m.STORAGE_ID = mod.STORAGE_ID;
            m.IsNew = true;

            List<STOCK_BILL_LINE> release = new List<STOCK_BILL_LINE>();
            // One stock line is built per sales line, each pointing back through OID to the sales
            // row's ROWID and through OSN to the sales bill number.
            foreach (var d in list)
            {
                STOCK_BILL_LINE line = new STOCK_BILL_LINE();
                // WEIGHED goes to the base-unit quantity and QTY to the unit quantity; e.g. QTY 5
                // and WEIGHED 120 give OUT_QTY 5 and BASE_OUT_QTY 120.
                line.BASE_OUT_QTY = d.WEIGHED;
                line.OUT_QTY = d.QTY;
                // Customer-supplied material still gets a stock line, but with zero quantities, so
                // it is recorded with nothing moving in or out.
                if (d.IS_CUSTOMER_MATERIAL)
                {
                    line.BASE_OUT_QTY = 0;
                    line.OUT_QTY = 0;
                }
                // A return bill ("+") brings the goods back in.
                if (mod.TYPE == Helper.STOCK_BILL_INOUT_TYPE_I)
                {
                    line.BASE_IN_QTY = line.BASE_OUT_QTY;
                    line.IN_QTY = line.OUT_QTY;
                    line.BASE_OUT_QTY = 0;
                    line.OUT_QTY = 0;
                }
                line.IsNew = true;
                line.BASE_UNIT_ID = d.BASE_UNIT_ID;
                line.ID = Guid.NewGuid();
                // The flow name is looked up again for each line, with the same arguments every
                // time.
                line.FLOW_NAME = Helper.GetFlowNameById("C", mod.CUSTOMER_ID);
                line.LENGTH = d.LENGTH;
                line.MATERIAL_ID = d.MATERIAL_ID;
                line.O_BILL_TYPE = "SALE_OUT";
                line.OID = d.ROWID;
                line.OSN = mod.SN;
                line.FORMULA = d.FORMULA;
                line.PID = m.ID;
                line.STORAGE_ID = mod.STORAGE_ID;
                line.UNIT_ID = d.UNIT_ID;
                line.WIDTH = d.WIDTH;
                line.THICKNESS = d.THICKNESS;
                line.DENSITY = d.DENSITY;
                line.SIZE = d.SIZE;
                release.Add(line);
            }

            // Saving through the business class sorts each line's dimensions before storage; the
            // sales bill itself is not written by this method.
            new STOCK_BILL().Save(m, null, release);

        }

        public bool Delete(List<Guid> ids)
        {
            return dal.Delete(ids) > 0;
        }
        public bool Delete(Guid id)
        {

            // Wraps the single id in a one-item list so the same batch delete is used; true means
            // at least one row was affected.
            return dal.Delete(new List<Guid>() { id }) > 0;
        }

        public bool Verify(Guid id)
        {
          
            return true;
        }

        public List<General> GetNoRecCustomerList()
        {
            // Results are sorted by ID in memory after the data layer returns them.
            return (dal.GetNoRecCustomerList()).OrderBy(O => O.ID).ToList();
        }

        public Model.SALE_OUT GetModelById(Guid orderID)
        {
            return dal.GetModelById(orderID);
        }

        /// <summary>
        /// 锁单反锁
        /// </summary>
        /// <param name="pmod"></param>
        /// <returns></returns>
        public bool Lock(Model.SALE_OUT pmod)
        {
            // Any IS_LOCK value other than "Y", including null or empty, is treated as unlocked,
            // and the call locks the bill.
            if (pmod.IS_LOCK == "Y")
            {
                // Unlocking is refused while a downstream bill exists; the bill stays locked and
                // nothing is saved.
                if (dal.ExisteDownstreamBill(pmod.ID))
                {
                    throw new InvalidOperationException("以存在下游单据，解锁失败！");
                }
                pmod.IS_LOCK = "N";
                // LOCK_MSG records who changed the lock and when, using the local clock.
                pmod.LOCK_MSG = string.Format("{0}于{1}解锁", Login.User.UserInformation, DateTime.Now);
            }
            else
            {
                pmod.IS_LOCK = "Y";
                pmod.LOCK_MSG = string.Format("{0}于{1}锁单", Login.User.UserInformation, DateTime.Now);
            }

            // Only the header is passed, with null delete and line lists; the method returns true
            // or throws, never false.
            dal.Save(pmod, null, null);
            return true;
        }

        /// <summary>
        /// 生成销售出货单冲销账款明细
        /// </summary>
        /// <param name="ids"></param>
        public Guid CreatMBill(List<Guid> ids)
        {
            var list = dal.GetWiewList(ids);
            // No matching rows yields Guid.Empty and nothing is saved, so callers must check for
            // it.
            if (list.Count < 1) return Guid.Empty;

            // All rows must belong to one customer, because the header takes customer, currency,
            // rate, tax rate and payment period from the first row.
            if (list.Select(w => w.CUSTOMER_ID).Distinct().Count() > 1)
            {
                throw new InvalidOperationException("包含多家客户");
            }
            // A single row with IS_REC set rejects the whole batch.
            if (list.Where(w => w.IS_REC).Count() > 0)
            {
              throw new InvalidOperationException("包含已对帐明细");
            }

            // The offsetting bill has TYPE "-", and its storage comes from the
            // ProduceMatchinesFStorage system setting rather than from the source rows.
            SM2.Model.SALE_OUT mod = new Model.SALE_OUT()
            {
                IsNew = true,
                ID = Guid.NewGuid(),
                CREATE_TIME = DateTime.Now,
                CREATED = Login.User.UserInformation,
                CURRENCY_ID = list[0].CURRENCY_ID,
                CUSTOMER_ID = list[0].CUSTOMER_ID,
                CUSTOMER_NAME = list[0].CUSTOMER_NAME,
                CUSTOMER_NO = Helper.GetCustomerSN(list[0].CUSTOMER_ID),
                IS_LOCK = "N",
                PAYMENT_PERIOD = list[0].PAYMENT_PERIOD,
                SN = Helper.GetSn("SALE_OUT"),
                RATE = list[0].RATE,
                STORAGE_ID = Login.SysConfig["ProduceMatchinesFStorage"].VALUE,
                TAX_RATE = list[0].TAX_RATE,
                TYPE = "-"

            };
            List<SALE_OUT_LINE> details = new List<SALE_OUT_LINE>();
            for (int i = 0; i < list.Count; i++)
            {
                var p = list[i];

                // Money and quantity fields are negated while PRICE, QUOTED_PRICE and dimensions
                // keep their sign; e.g. QTY 10 and AMOUNT 250 become -10 and -250. ID is set to
                // the new header's ID and each line gets a fresh ROWID.
                SALE_OUT_LINE d = new SALE_OUT_LINE()
                {
                    IsNew = true,
                    ROWID = Guid.NewGuid(),
                    ID = mod.ID,
                    AMOUNT = p.AMOUNT*-1,
                    LENGTH = p.LENGTH,
                    WEIGHED =p.WEIGHED * -1,
                    BASE_CURRENCY_AMOUNT= p.BASE_CURRENCY_AMOUNT * -1,
                    BASE_QTY = p.BASE_QTY * -1,
                    BASE_UNIT_ID = p.BASE_UNIT_ID,
                    BASE_UNIT_NAME = p.BASE_UNIT_NAME,
                    CSN = p.CSN,
                    CUSTOMER_M_CODE = p.CUSTOMER_M_CODE,
                    DENSITY = p.DENSITY,
                    IS_POSTED = false,
                    MATERIAL_ID = p.MATERIAL_ID,
                    MATERIAL_NAME = p.MATERIAL_NAME,
                    O_OWE_QTY = 0,
                    OID = p.OID,
                    OSN = p.OSN,
                    PRICE = p.PRICE,
                    QTY = p.QTY * -1,
                    SIZE = p.SIZE,
                    SORTID = (i + 1),
                    THICKNESS = p.THICKNESS,
                    UNIT_ID = p.UNIT_ID,
                    UNIT_NAME = p.UNIT_NAME,
                    WIDTH = p.WIDTH,
                    PR_AMOUNT = p.PR_AMOUNT*-1,
                    PR_CODE = p.PR_CODE,
                    PR_NAME = p.PR_NAME,
                    MARGIN = p.MARGIN,
                    INVERTED_ANGLE = p.INVERTED_ANGLE,
                    QUOTED_PRICE = p.QUOTED_PRICE,
                    PR_WEIGHTS = p.PR_WEIGHTS,
            };

                details.Add(d);
            }
           
            // Because IsNew is true, Save assigns SN, CUSTOMER_NO, CREATE_TIME and CREATED again,
            // replacing the values set above, and renumbers SORTID to the same 1..n.
            Save(mod, null, details);

            // The new bill's id is returned so the caller can open it.
            return mod.ID;

        }


    }
}
