/*
 * Handles purchase orders on top of one SM2.DAL.PURCHASE_ORDER instance. Save stamps new headers
 * and recomputes each line's outstanding quantity. It can also push line prices to the vendor
 * price list, and then passes the header, the deleted lines and the current lines to the DAL.
 * OrderToIn builds a new PURCHASE_IN receipt from order view rows, mapping each row with
 * OdereViewRowToLineRow, and saves it through PURCHASE_IN.Save. Lock switches IS_LOCK between "Y"
 * and "N". It refuses to unlock when the DAL reports downstream bills, and it saves only the
 * header.
 */
using SM2.DAL;
using SM2.Model;
using System;
using System.Collections.Generic;

namespace SM2.BLL
{
    public class PURCHASE_ORDER
    {
        /// <summary>
        /// Every data call in this class goes through this one DAL object.
        /// </summary>
        SM2.DAL.PURCHASE_ORDER dal = new SM2.DAL.PURCHASE_ORDER();
        public bool Save(SM2.Model.PURCHASE_ORDER mod, List<PURCHASE_ORDER_LINE> deletelist, List<PURCHASE_ORDER_LINE> list)
        {
            // SN, creator and creation time are assigned only on the first save, so later edits
            // keep the original values.
            if (mod.IsNew)
            {
                mod.SN = Helper.GetSn("PURCHASE_ORDER");
                mod.CREATED = Login.User.UserInformation;
                mod.CREATE_TIME = DateTime.Now;
            }
            list.ForEach(m =>
            {
                // New lines count as nothing delivered, so OWE_QTY equals QTY. An existing line
                // keeps its delivered amount: QTY 100 with DELIVERY_QTY 30 gives OWE_QTY 70.
                m.DELIVERY_QTY = m.IsNew ? 0 : m.DELIVERY_QTY;
                m.OWE_QTY = m.QTY - m.DELIVERY_QTY;
            });
            // When PurchaseOrderSaveUpdatePrice is "Y", every line's price is pushed to the vendor
            // price list before the order itself is saved.
            if (Login.SysConfig["PurchaseOrderSaveUpdatePrice"].VALUE == "Y")
            {
                // Each price record gets a fresh Guid and IS_VERIFY true. Currency, vendor and tax
                // rate come from the header, and material, vendor code, price and unit come from
                // the line.
                List<SM2.Model.BASE_VENDOR_PRICE> prices = new List<SM2.Model.BASE_VENDOR_PRICE>();
                foreach (PURCHASE_ORDER_LINE m in list)
                {
                    SM2.Model.BASE_VENDOR_PRICE p = new SM2.Model.BASE_VENDOR_PRICE();
                    p.CREATE_TIME = Helper.GetTime();
                    p.CREATED = Login.User.UserInformation;
                    p.CURRENCY_ID = mod.CURRENCY_ID;
                    p.VENDOR_ID = mod.VENDOR_ID;
                    p.VENDOR_M_CODE = m.VENDOR_M_CODE;
                    p.ID = Guid.NewGuid();
                    p.IS_VERIFY = true;
                    p.MATERIALS_ID = m.MATERIAL_ID;
                    p.PRICE = m.PRICE;
                    p.TAX_RATE = mod.TAX_RATE;
                    p.UNIT_ID = m.UNIT_ID;
                    prices.Add(p);
                }
                new SM2.DAL.BASE_VENDOR_PRICE().UpdatePrice(prices);
            }
            return dal.Save(mod, deletelist, list);
        }
        /// <summary>
        /// 根据id删除采购订单及其下的明细
        /// </summary>
        public bool Delete(List<Guid> ids)
        {
            // Success means the DAL reported more than zero affected rows, so ids that match
            // nothing give false.
            return dal.Delete(ids) > 0;
        }
        public bool Delete(Guid id)
        {
            // Wraps the single id in a list and reuses the list overload.
            return dal.Delete(new List<Guid>() { id }) > 0;
        }
        public List<PURCHASE_ORDER_LIST_VIEW> GetListByIds(List<Guid> ids)
        {
            return dal.GetListByIds(ids);
        }
        /// <summary>
        /// 采购订单转入库单
        /// </summary>
        /// <param name="orderList">采购订单视图行集合</param>
        public Guid OrderToIn(List<PURCHASE_ORDER_LIST_VIEW> orderList)
        {
            // The receipt's vendor is taken from orderList[0] only, so the rows are expected to
            // share one vendor. An empty list throws at that index.
            SM2.Model.PURCHASE_IN mod = new SM2.Model.PURCHASE_IN();
            mod.IsNew = true;
            mod.CREATE_TIME = Helper.GetTime();
            mod.CREATED = Login.User.UserInformation;
            mod.VENDOR_ID = orderList[0].VENDOR_ID;
            mod.VENDOR_NAME = orderList[0].VENDOR_NAME;
            mod.ID = Guid.NewGuid();
            mod.IS_LOCK = "N";
            // The target storage comes from the PurchaseOrderToInDefaultStore setting rather than
            // from the order rows.
            mod.STORAGE_ID = Login.SysConfig["PurchaseOrderToInDefaultStore"].VALUE;
            mod.SN = Helper.GetSn("PURCHASE_IN");
            mod.TYPE = "+";
            List<PURCHASE_IN_LINE> lines = new List<PURCHASE_IN_LINE>();
            foreach (PURCHASE_ORDER_LIST_VIEW r in orderList)
            {
                // Closed rows and rows with nothing outstanding are skipped. If every row is
                // skipped, no receipt is saved and Guid.Empty is returned.
                if (r.IS_CLOSED || r.OWE_QTY <= 0)
                    continue;
                PURCHASE_IN_LINE mline = OdereViewRowToLineRow(mod, r);
                lines.Add(mline);
            }
            if (lines.Count > 0)
            {
                new PURCHASE_IN().Save(mod, null, lines);
                return mod.ID;
            }
            else
                return Guid.Empty;
        }
        /// <summary>
        /// Each line receives the row's whole outstanding quantity. OID and OSN point back to the
        /// order row and order SN, and ID ties the line to the receipt header. BASE_QTY and WEIGHED
        /// come from the same GetBaseQty call on thickness, width, length, quantity and density.
        /// </summary>
        public PURCHASE_IN_LINE OdereViewRowToLineRow(SM2.Model.PURCHASE_IN mod, PURCHASE_ORDER_LIST_VIEW r)
        {
            return new PURCHASE_IN_LINE()
            {
                IsNew = true,
                BASE_UNIT_ID = r.BASE_UNIT_ID,
                BASE_UNIT_NAME = r.BASE_UNIT_NAME,
                VENDOR_M_CODE = r.VENDOR_M_CODE,
                FORMULA = new BASE_MATERIALS().GetFORMULA(r.MATERIAL_ID, r.UNIT_ID, ""),
                ROWID = Guid.NewGuid(),
                IS_POSTED = false,
                IS_REC = false,
                MATERIAL_ID = r.MATERIAL_ID,
                MATERIAL_NAME = r.MATERIAL_NAME,
                O_OWE_QTY = r.OWE_QTY,
                OID = r.ROWID,
                OSN = r.SN,
                ID = mod.ID,
                QTY = (double)r.OWE_QTY,
                BASE_QTY = BASE_MATERIALS.GetBaseQty(r.THICKNESS, r.WIDTH, r.LENGTH, (double)r.OWE_QTY, r.DENSITY),
                WEIGHED = BASE_MATERIALS.GetBaseQty(r.THICKNESS, r.WIDTH, r.LENGTH, (double)r.OWE_QTY, r.DENSITY),
                UNIT_ID = r.UNIT_ID,
                UNIT_NAME = r.UNIT_NAME,
                WIDTH = r.WIDTH,
                LENGTH = r.LENGTH,
                THICKNESS = r.THICKNESS,
                SIZE = r.SIZE,
                DENSITY = r.DENSITY
            };
        }
        public SM2.Model.PURCHASE_ORDER GetModel(Guid id)
        {
            return dal.GetModel(id);
        }
        public List<PURCHASE_ORDER_LINE> GetList(Guid id)
        {
            return dal.GetList(id);
        }
        public bool Lock(SM2.Model.PURCHASE_ORDER pmod)
        {
            if (pmod.IS_LOCK == "Y")
            {
                // Unlocking throws when downstream bills exist, so the order stays locked. The
                // LOCK_MSG text records the user and the current time.
                if (dal.ExisteDownstreamBill(pmod.ID))
                    throw new Exception("已有下游单据无法解锁！");
                pmod.IS_LOCK = "N";
                pmod.LOCK_MSG = String.Format("{0}在{1}时解锁", Login.User.UserInformation, DateTime.Now);
            }
            else
            {
                pmod.IS_LOCK = "Y";
                pmod.LOCK_MSG = String.Format("{0}在{1}时锁定", Login.User.UserInformation, DateTime.Now);
            }
            // The null line lists mean only the header's lock fields are written.
            return dal.Save(pmod, null, null);
        }
        public List<PURCHASE_ORDER_LIST_VIEW> GetListByRowID(List<Guid> ids)
        {
            return dal.GetListByRowID(ids);
        }
    }
}
