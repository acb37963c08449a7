/*
 * Business logic for stock adjustment bills: it loads, deletes, locks and saves them, and posts
 * their unposted lines into a new verified stock bill. Post turns each line's direction into in or
 * out quantities and marks the lines posted. It then saves the stock bill through the stock-bill
 * business class before saving the adjustment with its updated lines. Lock, Save and Post read the
 * logged-in user from Login.User.
 */
using System;
using System.Collections.Generic;
using SM2.DAL;
using SM2.Model;

namespace SM2.BLL
{
    public class StockAdjust
    {
        private DAL.StockAdjust dal = new DAL.StockAdjust();

        public SM2.Model.StockAdjust GetModel(Guid Id)
        {
            return dal.GetModel(Id);
        }

        public List<SM2.Model.StockAdjust_Line> GetList(Guid Id)
        {
            return dal.GetList(Id);
        }

        public void Detet(Guid Id)
        {
            dal.Delete(Id);
        }

        public void Lock(Model.StockAdjust pmod)
        {
            // Any IsLock value other than "Y" is treated as unlocked and locks the bill; unlocking
            // throws while a downstream bill exists.
            if (pmod.IsLock == "Y")
            {
                if (dal.ExisteDownstreamBill(pmod.ID))
                {
                    throw new Exception("已有下游单据无法解锁！");
                }
                pmod.IsLock = "N";
                pmod.LockMsg = string.Format("{0}于{1}解锁", Login.User.UserInformation, DateTime.Now);
            }
            else
            {
                pmod.IsLock = "Y";
                pmod.LockMsg = string.Format("{0}于{1}锁单", Login.User.UserInformation, DateTime.Now);
            }
            // Only the header is passed, with null delete and line lists.
            dal.Save(pmod, null, null);
        }

        public void Post(Guid Id)
        {
            //1.若明细单据过账状态为N:CList未过帐明细
            //2.产生明细单据 STOCK_BILL
            //3.判读CList加减数
            //4.写入关联SN和ROWID到STOCK_BILL_LINE
            //5.写入库存相加,调用BLL中方法
            SM2.Model.StockAdjust master = dal.GetModel(Id);
            List<SM2.Model.StockAdjust_Line> details = dal.GetList(Id);
            // The stock bill header takes its storage from the adjustment and gets its own id and
            // STOCK_BILL number.
            SM2.Model.STOCK_BILL m = new Model.STOCK_BILL()
            {
                IsNew = true,
                CREATE_TIME = DateTime.Now,
                CREATED = Login.User.UserInformation,
                ID = Guid.NewGuid(),
                IS_VERIFY = true,
                SN = Helper.GetSn("STOCK_BILL"),
                STORAGE_ID = master.StorageID,
            };
            List<SM2.Model.STOCK_BILL_LINE> STOCK_BILL_LINE_LIST = new List<Model.STOCK_BILL_LINE>();
            foreach (var l in details)
            {

                //已过账
                if (l.IS_POSTED)
                {
                    //判读过账状态若为Y跳过,继续下一行
                    continue;
                }
                // DCType "+" fills the in quantities and "-" the out quantities, and any other
                // value leaves all four at zero; e.g. "-" with C_QTY 3 and C_BASE_QTY 6 gives
                // OUT_QTY 3 and BASE_OUT_QTY 6. O_BILL_TYPE carries this class's name.
                SM2.Model.STOCK_BILL_LINE d = new Model.STOCK_BILL_LINE()
                {
                    PID = m.ID,
                    ID = Guid.NewGuid(),
                    DENSITY = l.DENSITY,
                    IsNew = true,
                    OID = l.ROWID,
                    MATERIAL_ID = l.MATERIAL_ID,
                    OSN = master.SN,
                    IN_QTY = l.DCType == "+" ? l.C_QTY : 0,
                    BASE_IN_QTY = l.DCType == "+" ? l.C_BASE_QTY : 0,
                    OUT_QTY = l.DCType == "-" ? l.C_QTY : 0,
                    BASE_OUT_QTY = l.DCType == "-" ? l.C_BASE_QTY : 0,
                    BASE_UNIT_ID = l.BASE_UNIT_ID,
                    UNIT_ID = l.UNIT_ID,
                    LENGTH = l.LENGTH,
                    THICKNESS = l.THICKNESS,
                    WIDTH = l.WIDTH,
                    SIZE = l.SIZE,
                    O_BILL_TYPE = this.GetType().Name,
                    STORAGE_ID = master.StorageID,
                    FLOW_NAME = "内部调整"
                };
                STOCK_BILL_LINE_LIST.Add(d);
                // The posted flag is set only in memory here and is written when the details are
                // saved at the end.
                l.IS_POSTED = true;
            }

            //无过账的单据
            if (STOCK_BILL_LINE_LIST.Count < 1) return;
            // Reaching here means at least one new line; saving through the business class sorts
            // each line's dimensions.
            STOCK_BILL stock_BILL = new STOCK_BILL();
            stock_BILL.Save(m, null, STOCK_BILL_LINE_LIST);
            // The adjustment is saved after the stock bill, with all its lines including those
            // already posted, so the new IS_POSTED flags are stored.
            dal.Save(master, null, details);
        }

        public void Save(Model.StockAdjust pmod, List<Model.StockAdjust_Line> deletelist, List<Model.StockAdjust_Line> list)
        {
            // New bills start unlocked and get a StockAdjust number, creation time and creator;
            // existing bills keep theirs.
            if (pmod.IsNew)
            {
                pmod.IsLock = "N";
                pmod.SN = Helper.GetSn("StockAdjust");
                pmod.CreateTime = DateTime.Now;
                pmod.Created = Login.User.UserInformation;
            }

            // SORTID is rebuilt 1..n from list order on every save; list must not be null.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].SORTID = (i + 1);
            }
            dal.Save(pmod, deletelist, list);

        }
    }
}
