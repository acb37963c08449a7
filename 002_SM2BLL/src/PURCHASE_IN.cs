/*
 * Business layer for purchase receipts. Most methods pass straight to the data layer, while Save
 * stamps new receipts and Post turns a receipt's lines into a verified stock bill. Save must give
 * the receipt its SN before Post runs, because each stock line copies that SN as OSN. Lock toggles
 * the lock flag, refusing to unlock once a downstream bill exists, and stores the change through
 * Save.
 */
using System;
using System.Collections.Generic;

using SM2.DAL;
using SM2.Model;
using System.Data.SqlClient;

namespace SM2.BLL
{
    public class PURCHASE_IN
    {
        private SM2.DAL.PURCHASE_IN dal = new SM2.DAL.PURCHASE_IN();

        /// <summary>
        /// 列表查询
        /// </summary>
        /// <param name="whereSql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<SM2.Model.PURCHASE_IN> GetPList(string whereSql, params SqlParameter[] parameters)
        {
            return dal.GetPList(whereSql, parameters);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Save(SM2.Model.PURCHASE_IN mod, List<PURCHASE_IN_LINE> deletelist, List<PURCHASE_IN_LINE> list)
        {
            // Only new receipts get a fresh SN, creation time and creator; existing receipts keep
            // theirs. The method returns true once dal.Save returns.
            if (mod.IsNew)
            {
                mod.SN = Helper.GetSn("PURCHASE_IN");
                mod.CREATE_TIME = DateTime.Now;
                mod.CREATED = Login.User.UserInformation;
            }
            dal.Save(mod,deletelist, list);
            return true;
        }
        /// <summary>
        /// 过账生成库存记录
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="list"></param>
        public void Post(SM2.Model.PURCHASE_IN mod,List<PURCHASE_IN_LINE> list)
        {
            // The stock bill copies the receipt's creation time, creator, TYPE and storage instead
            // of taking the current time and user.
            var bill = new SM2.Model.STOCK_BILL();
            bill.CREATE_TIME = mod.CREATE_TIME;
            bill.CREATED = mod.CREATED;
            bill.TYPE = mod.TYPE;
            bill.ID = Guid.NewGuid();
            bill.IS_VERIFY = true;
            bill.REMAKE = "本单由采购入库保存时生成";
            bill.SN = Helper.GetSn("STOCK_BILL");
            bill.STORAGE_ID = mod.STORAGE_ID;

            bill.IsNew = true;

            var newlist = new List<STOCK_BILL_LINE>();

            foreach (var l in list)
            {
                var newmod = new STOCK_BILL_LINE();
              // TYPE "-" books the quantities out; any other value books them in.
              if (mod.TYPE == "-")
                {
                    newmod.BASE_OUT_QTY = l.BASE_QTY;
                    newmod.OUT_QTY = l.QTY;
                }
                else
                {
                    newmod.BASE_IN_QTY = l.BASE_QTY;
                    newmod.IN_QTY = l.QTY;
                }
                newmod.BASE_UNIT_ID = l.BASE_UNIT_ID;
                newmod.ID = Guid.NewGuid();
                // The flow name is looked up from the vendor with the same arguments for every
                // line.
                newmod.FLOW_NAME = Helper.GetFlowNameById("V", mod.VENDOR_ID);
                newmod.LENGTH = l.LENGTH;
                newmod.MATERIAL_ID = l.MATERIAL_ID;
                newmod.O_BILL_TYPE = "PURCHASE_IN";
                newmod.OID = l.ROWID;
                newmod.OSN = mod.SN;
                newmod.PID = bill.ID;

                newmod.STORAGE_ID = mod.STORAGE_ID;
                newmod.UNIT_ID = l.UNIT_ID;
                newmod.WIDTH = l.WIDTH;
                newmod.THICKNESS = l.THICKNESS;
                newmod.DENSITY = l.DENSITY;
                newmod.SIZE = l.SIZE;
                newmod.IsNew = true;
                newlist.Add(newmod);

                
            }
            new STOCK_BILL().Save(bill, null, newlist);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool Delete(List<Guid> ids)
        {
            // Returns true when at least one row was deleted.
            return dal.Delete(ids) > 0;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(Guid id)
        {

            return dal.Delete(new List<Guid>() { id }) > 0;
        }
        /// <summary>
        /// 获取主表实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SM2.Model.PURCHASE_IN GetModel(Guid id)
        {
            return dal.GetModel(id);
        }
        /// <summary>
        /// 获取子表实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<PURCHASE_IN_LINE> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }
        /// <summary>
        /// 拆分单导航页列表查询
        /// </summary>
        /// <param name="wheresql"></param>
        /// <param name="SqlParameter"></param>
        /// <returns></returns>
        public List<PURCHASE_IN_LIST_VIEW> GetListByWhere(string wheresql, params SqlParameter[] SqlParameter)
        {
            return dal.GetListByWhere(wheresql, SqlParameter);
        }

        /// <summary>
        /// 锁定采购入库单
        /// </summary>
        /// <param name="pmod"></param>
        public bool Lock(SM2.Model.PURCHASE_IN pmod)
        {
            // Works like the cutting order's Lock, but saves through Save and returns its result,
            // so a receipt still flagged IsNew would also get a new SN, time and creator here.
            if (pmod.IS_LOCK == "Y")
            {
                if (dal.ExisteDownstreamBill(pmod.ID))
                {
                    throw new Exception("已有下游单据无法解锁！");
                }
                pmod.IS_LOCK = "N";
                pmod.LOCK_MSG = string.Format("{0}在{1}时解锁", Login.User.UserInformation, DateTime.Now);
            }
            else
            {
                pmod.IS_LOCK = "Y";
                pmod.LOCK_MSG = string.Format("{0}在{1}时锁定", Login.User.UserInformation, DateTime.Now);
            }
            return Save(pmod, null, null);
        }

        /// <summary>
        /// 是否已过账(存在库存单据)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ExisteDownstreamBill(Guid id)
        {
            // This is the same downstream-bill check that Lock runs before it unlocks.
            return dal.ExisteDownstreamBill(id);
        }

      /// <summary>
        /// 采购入库导航页根据ID列表获取采购入库相关信息
      /// </summary>
      /// <param name="ids"></param>
      /// <returns></returns>
        public List<PURCHASE_IN_LIST_VIEW> GetListViewByRowIds(List<Guid> ids)
        {
            return dal.GetListViewByRowIds(ids);
        }


    }
}
